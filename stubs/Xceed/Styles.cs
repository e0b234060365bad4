// Stand-in for Xceed Grid for WinForms, written from the project's callers (the vendor's grid is not
// served by NuGet): styles, gradients and the enums the designers set. Values are stored; the grid and
// the report read the ones they use (fonts, colours, row height, row height expansion).
using System.Collections.Generic;
using System.Drawing;

namespace Xceed.UI
{
    /// <summary>Direction of a gradient fill.</summary>
    public enum GradientMode
    {
        Horizontal,
        Vertical
    }
}

namespace Xceed.Grid
{
    /// <summary>How a row's cell content is aligned vertically.</summary>
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    /// <summary>How a row's height follows its content.</summary>
    public enum AutoHeightMode
    {
        Minimum,
        AllContent
    }

    /// <summary>Order of a sorted column.</summary>
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>One colour at an offset (0 to 1) of a gradient.</summary>
    public class GradientStop
    {
        public Color Color { get; set; }
        public double Offset { get; set; }
    }

    /// <summary>A gradient: its stops and direction.</summary>
    public class GradientMap
    {
        public GradientMap()
        {
            GradientStops = new List<GradientStop>();
        }

        public List<GradientStop> GradientStops { get; private set; }
        public Xceed.UI.GradientMode GradientMode { get; set; }
    }

    /// <summary>Look of a grid element: colours, font, alignment.</summary>
    public class GridElementStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
    }

    /// <summary>A style that also has a look for the element under the mouse.</summary>
    public class VisualGridElementStyle : GridElementStyle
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
    }
}

namespace Xceed.Grid.Reporting
{
    /// <summary>Whether a printed row grows to show all of its text (wrapped) or keeps one line.</summary>
    public enum RowHeightExpansion
    {
        Disabled,
        Enabled
    }

    /// <summary>Print settings of one kind of row.</summary>
    public class RowReportStyle
    {
        public RowHeightExpansion RowHeightExpansion { get; set; }
    }

    /// <summary>Print settings of a grid: the data rows' and those of its header kinds of row.</summary>
    public class ReportStyle
    {
        public ReportStyle()
        {
            ColumnManagerRow = new RowReportStyle();
            FixedHeaderRow = new RowReportStyle();
            GroupManagerRow = new RowReportStyle();
        }

        public RowHeightExpansion RowHeightExpansion { get; set; }
        public RowReportStyle ColumnManagerRow { get; private set; }
        public RowReportStyle FixedHeaderRow { get; private set; }
        public RowReportStyle GroupManagerRow { get; private set; }
    }
}
