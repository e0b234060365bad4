// Stand-in for Xceed Grid for WinForms, written from the project's callers (the vendor's grid is not
// served by NuGet): the report of a grid. It prints and previews the grid's lines plainly through
// System.Drawing.Printing (title text rows, column titles on every page, data, group and total rows,
// each column at its width in the grid, the columns beyond a page's width on the pages that follow),
// and exports them as CSV or as an HTML table (which Excel opens).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Xceed.Grid.Reporting
{
    /// <summary>
    /// Print and PrintPreview build a PrintDocument whose BeginPrint handler zeroes the line, page
    /// and band counters that DrawPage carries from one page to the next; with no printer
    /// installed, PrintPreview zeroes them itself and hands DrawPage to PagePreviewDialog instead.
    /// DrawPage prints every column band for the same run of lines before it moves m_NextLine on,
    /// so a run of lines spread over three bands takes three pages, and the title rows appear on
    /// each band of the first run. Export reads the grid's lines afresh and shares no state with
    /// printing.
    /// </summary>
    public class Report
    {
        private readonly GridControl m_Grid;
        private int m_NextLine;
        private int m_PageNumber;
        private int m_Band;
        private List<Column> m_Columns;
        private float[] m_Widths;

        public Report(GridControl grid)
        {
            m_Grid = grid;
        }

        /// <summary>
        /// Shows the report in a print preview window; where no printer is installed, in a PagePreviewDialog
        /// (the pages drawn on images).
        /// </summary>
        public void PrintPreview()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                using (PrintDocument document = new PrintDocument())
                {
                    m_Columns = m_Grid.VisibleColumns;
                    m_NextLine = 0;
                    m_PageNumber = 0;
                    m_Band = 0;
                    using (PagePreviewDialog dialog = new PagePreviewDialog(document, Landscape(827 - 200), DrawPage))
                    {
                        dialog.ShowDialog();
                    }
                }
                return;
            }
            using (PrintDocument document = CreateDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.WindowState = FormWindowState.Maximized;
                dialog.ShowDialog();
            }
        }

        /// <summary>Prints the report on the default printer.</summary>
        public void Print()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printers are installed.", "Print");
                return;
            }
            using (PrintDocument document = CreateDocument())
            {
                document.Print();
            }
        }

        /// <summary>
        /// Writes the grid's lines to a file: comma-separated values for a .csv name, otherwise an HTML table
        /// (for .xls, .htm and .html names).
        /// </summary>
        public void Export(string fileName)
        {
            List<Column> columns = m_Grid.VisibleColumns;
            List<string[]> rows = new List<string[]>();
            rows.Add(columns.Select(c => c.Title).ToArray());
            foreach (GridControl.DisplayLine line in m_Grid.Lines)
            {
                rows.Add(columns.Select((c, i) => m_Grid.GetText(line, c, i == 0)).ToArray());
            }
            List<string> titles = m_Grid.FixedHeaderRows.OfType<TextRow>().Where(r => r.Visible).Select(r => r.Text).ToList();

            StringBuilder text = new StringBuilder();
            if (string.Equals(Path.GetExtension(fileName), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string title in titles)
                {
                    text.AppendLine(CsvField(title));
                }
                foreach (string[] row in rows)
                {
                    text.AppendLine(string.Join(",", row.Select(CsvField)));
                }
            }
            else
            {
                text.AppendLine("<html><head><meta charset='utf-8'></head><body>");
                foreach (string title in titles)
                {
                    text.AppendLine("<h3>" + WebUtility.HtmlEncode(title) + "</h3>");
                }
                text.AppendLine("<table border='1' cellspacing='0'>");
                for (int r = 0; r < rows.Count; r++)
                {
                    string tag = r == 0 ? "th" : "td";
                    text.Append("<tr>");
                    foreach (string cell in rows[r])
                    {
                        text.Append("<" + tag + ">" + WebUtility.HtmlEncode(cell) + "</" + tag + ">");
                    }
                    text.AppendLine("</tr>");
                }
                text.AppendLine("</table></body></html>");
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
        }

        private static string CsvField(string value)
        {
            value = value ?? string.Empty;
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument();
            m_Columns = m_Grid.VisibleColumns;
            Rectangle portrait = document.DefaultPageSettings.Bounds;
            Margins margins = document.DefaultPageSettings.Margins;
            document.DefaultPageSettings.Landscape = Landscape(portrait.Width - margins.Left - margins.Right);
            document.BeginPrint += (s, e) =>
            {
                m_NextLine = 0;
                m_PageNumber = 0;
                m_Band = 0;
            };
            document.PrintPage += Document_PrintPage;
            return document;
        }

        /// <summary>Landscape when the columns at their widths are wider than a portrait page.</summary>
        private bool Landscape(float portraitWidth)
        {
            return m_Columns.Sum(c => (float)Math.Max(c.Width, 20)) > portraitWidth;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
        }

        /// <summary>
        /// Draws the next page: the lines that fit, in the columns that fit the page's width at their widths
        /// in the grid; the columns that do not fit follow on the next pages with the same lines. True while
        /// lines or columns are left for another page.
        /// </summary>
        private bool DrawPage(Graphics g, Rectangle bounds)
        {
            Font font = m_Grid.Font;
            Font bold = new Font(font, FontStyle.Bold);
            float y = bounds.Top;
            m_PageNumber++;

            m_Widths = m_Columns.Select(c => (float)Math.Min(Math.Max(c.Width, 20), bounds.Width)).ToArray();
            List<int> starts = new List<int> { 0 };
            float width = 0;
            for (int i = 0; i < m_Widths.Length; i++)
            {
                if (width + m_Widths[i] > bounds.Width && width > 0)
                {
                    starts.Add(i);
                    width = 0;
                }
                width += m_Widths[i];
            }
            int first = starts[m_Band];
            int[] band = Enumerable.Range(first, (m_Band + 1 < starts.Count ? starts[m_Band + 1] : m_Columns.Count) - first).ToArray();

            if (m_NextLine == 0)
            {
                foreach (TextRow title in m_Grid.FixedHeaderRows.OfType<TextRow>().Where(r => r.Visible))
                {
                    Font titleFont = title.Font ?? font;
                    using (Brush brush = new SolidBrush(title.ForeColor.IsEmpty ? Color.Black : title.ForeColor))
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = title.HorizontalAlignment == HorizontalAlignment.Left ? StringAlignment.Near
                            : title.HorizontalAlignment == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Center;
                        float height = titleFont.GetHeight(g) + 4;
                        g.DrawString(title.Text, titleFont, brush, new RectangleF(bounds.Left, y, bounds.Width, height), format);
                        y += height;
                    }
                }
                y += 4;
            }

            string[] titles = m_Columns.Select(c => c.Title).ToArray();
            bool expandHeader = m_Grid.ReportStyle.ColumnManagerRow.RowHeightExpansion == RowHeightExpansion.Enabled;
            float headerHeight = MeasureLine(g, titles, bold, expandHeader);
            DrawLine(g, band, band.Select(i => titles[i]).ToArray(), bold, bounds.Left, y, headerHeight, expandHeader, Color.Gainsboro, true);
            y += headerHeight;

            bool expand = m_Grid.ReportStyle.RowHeightExpansion == RowHeightExpansion.Enabled;
            float footer = font.GetHeight(g) + 4;
            int next = m_NextLine;
            while (next < m_Grid.Lines.Count)
            {
                GridControl.DisplayLine line = m_Grid.Lines[next];
                string[] texts = m_Columns.Select((c, i) => m_Grid.GetText(line, c, i == 0)).ToArray();
                bool isData = line.Row is DataRow;
                Font lineFont = isData ? font : (line.Row.Font ?? bold);
                float height = MeasureLine(g, texts, lineFont, expand);
                if (y + height > bounds.Bottom - footer && y > bounds.Top + 1)
                {
                    break;
                }
                Color back = isData ? Color.Empty : line.Row.BackColor;
                DrawLine(g, band, band.Select(i => m_Grid.GetText(line, m_Columns[i], i == first)).ToArray(), lineFont, bounds.Left, y, height, expand, back, !(line.Row is TextRow));
                y += height;
                next++;
            }

            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far })
            {
                g.DrawString("Page " + m_PageNumber, font, Brushes.Black, new RectangleF(bounds.Left, bounds.Bottom - footer + 4, bounds.Width, footer), format);
            }
            bold.Dispose();
            if (m_Band + 1 < starts.Count)
            {
                m_Band++;
                return true;
            }
            m_Band = 0;
            m_NextLine = next;
            return m_NextLine < m_Grid.Lines.Count;
        }

        /// <summary>The height of a line: one text line, or with expansion the tallest cell at its column's width.</summary>
        private float MeasureLine(Graphics g, string[] texts, Font font, bool expand)
        {
            float lineHeight = font.GetHeight(g) + 4;
            if (!expand)
            {
                return lineHeight;
            }
            float height = lineHeight;
            for (int i = 0; i < texts.Length; i++)
            {
                SizeF size = g.MeasureString(texts[i], font, (int)Math.Max(m_Widths[i] - 4, 1));
                height = Math.Max(height, size.Height + 4);
            }
            return height;
        }

        /// <summary>Draws a line's cells in the given columns (the texts in the same order).</summary>
        private void DrawLine(Graphics g, int[] columns, string[] texts, Font font, float x, float y, float height, bool expand, Color back, bool cellBorders)
        {
            float total = columns.Sum(i => m_Widths[i]);
            if (!back.IsEmpty)
            {
                using (Brush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, x, y, total, height);
                }
            }
            float left = x;
            for (int n = 0; n < columns.Length; n++)
            {
                int i = columns[n];
                RectangleF cell = new RectangleF(left, y, m_Widths[i], height);
                left += m_Widths[i];
                using (StringFormat format = new StringFormat())
                {
                    format.Trimming = StringTrimming.Character;
                    if (!expand)
                    {
                        format.FormatFlags = StringFormatFlags.NoWrap;
                    }
                    if (!cellBorders && n == 0)
                    {
                        cell.Width = total;
                    }
                    else if (GridControl.IsNumeric(m_Columns[i].DataType))
                    {
                        format.Alignment = StringAlignment.Far;
                    }
                    RectangleF inner = new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 4);
                    g.DrawString(texts[n], font, Brushes.Black, inner, format);
                }
                if (cellBorders)
                {
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                }
                if (!cellBorders && n == 0)
                {
                    break;
                }
            }
        }
    }
}
