// Stand-in for Xceed Grid for WinForms, written from the project's callers (the vendor's grid is not
// served by NuGet): the report of a grid. It prints and previews the grid's lines plainly through
// System.Drawing.Printing (title text rows, column titles on every page, data, group and total rows),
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
    public class Report
    {
        private readonly GridControl m_Grid;
        private int m_NextLine;
        private int m_PageNumber;
        private List<Column> m_Columns;
        private float[] m_Widths;

        public Report(GridControl grid)
        {
            m_Grid = grid;
        }

        /// <summary>
        /// Shows the report in a print preview window. Where no printer is installed (the print system then
        /// refuses even a preview) the pages are drawn on A4-sized images in a plain window.
        /// </summary>
        public void PrintPreview()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                ShowImagePreview();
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

        /// <summary>The pages drawn on images of A4 at 100 dots an inch (the print units), margins of an inch.</summary>
        internal List<Bitmap> RenderPages()
        {
            m_Columns = m_Grid.VisibleColumns;
            float total = m_Columns.Sum(c => (float)Math.Max(c.Width, 20));
            bool landscape = total > 827 - 200;
            Size page = landscape ? new Size(1169, 827) : new Size(827, 1169);
            Rectangle margins = new Rectangle(100, 100, page.Width - 200, page.Height - 200);
            List<Bitmap> pages = new List<Bitmap>();
            m_NextLine = 0;
            m_PageNumber = 0;
            bool more = true;
            while (more)
            {
                Bitmap bitmap = new Bitmap(page.Width, page.Height);
                bitmap.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Display;
                    more = DrawPage(g, margins);
                }
                pages.Add(bitmap);
            }
            return pages;
        }

        private void ShowImagePreview()
        {
            List<Bitmap> pages = RenderPages();
            int current = 0;
            using (Form form = new Form())
            {
                form.Text = "Print preview";
                form.Size = new Size(900, 700);
                form.WindowState = FormWindowState.Maximized;
                Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
                PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
                panel.Controls.Add(picture);
                ToolStrip tools = new ToolStrip();
                ToolStripButton previous = new ToolStripButton("<");
                ToolStripButton next = new ToolStripButton(">");
                ToolStripLabel label = new ToolStripLabel();
                ToolStripButton close = new ToolStripButton("Close");
                tools.Items.AddRange(new ToolStripItem[] { previous, label, next, new ToolStripSeparator(), close });
                Action show = () =>
                {
                    picture.Image = pages[current];
                    label.Text = "Page " + (current + 1) + " of " + pages.Count;
                };
                previous.Click += (s, e) => { if (current > 0) { current--; show(); } };
                next.Click += (s, e) => { if (current < pages.Count - 1) { current++; show(); } };
                close.Click += (s, e) => form.Close();
                form.Controls.Add(panel);
                form.Controls.Add(tools);
                show();
                form.ShowDialog();
            }
            foreach (Bitmap page in pages)
            {
                page.Dispose();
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
            float total = m_Columns.Sum(c => (float)Math.Max(c.Width, 20));
            Rectangle portrait = document.DefaultPageSettings.Bounds;
            Margins margins = document.DefaultPageSettings.Margins;
            document.DefaultPageSettings.Landscape = total > portrait.Width - margins.Left - margins.Right;
            document.BeginPrint += (s, e) =>
            {
                m_NextLine = 0;
                m_PageNumber = 0;
            };
            document.PrintPage += Document_PrintPage;
            return document;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
        }

        /// <summary>Draws the next page; true while lines are left for another page.</summary>
        private bool DrawPage(Graphics g, Rectangle bounds)
        {
            Font font = m_Grid.Font;
            Font bold = new Font(font, FontStyle.Bold);
            float y = bounds.Top;
            m_PageNumber++;

            float total = m_Columns.Sum(c => (float)Math.Max(c.Width, 20));
            float scale = total > bounds.Width ? bounds.Width / total : 1f;
            m_Widths = m_Columns.Select(c => Math.Max(c.Width, 20) * scale).ToArray();

            if (m_PageNumber == 1)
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
            y += DrawLine(g, titles, bold, bounds.Left, y, expandHeader, Color.Gainsboro, true);

            bool expand = m_Grid.ReportStyle.RowHeightExpansion == RowHeightExpansion.Enabled;
            float footer = font.GetHeight(g) + 4;
            while (m_NextLine < m_Grid.Lines.Count)
            {
                GridControl.DisplayLine line = m_Grid.Lines[m_NextLine];
                string[] texts = m_Columns.Select((c, i) => m_Grid.GetText(line, c, i == 0)).ToArray();
                bool isData = line.Row is DataRow;
                Font lineFont = isData ? font : (line.Row.Font ?? bold);
                float height = MeasureLine(g, texts, lineFont, expand);
                if (y + height > bounds.Bottom - footer && y > bounds.Top + 1)
                {
                    break;
                }
                Color back = isData ? Color.Empty : line.Row.BackColor;
                DrawLine(g, texts, lineFont, bounds.Left, y, expand, back, !(line.Row is TextRow));
                y += height;
                m_NextLine++;
            }

            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far })
            {
                g.DrawString("Page " + m_PageNumber, font, Brushes.Black, new RectangleF(bounds.Left, bounds.Bottom - footer + 4, bounds.Width, footer), format);
            }
            bold.Dispose();
            return m_NextLine < m_Grid.Lines.Count;
        }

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

        private float DrawLine(Graphics g, string[] texts, Font font, float x, float y, bool expand, Color back, bool cellBorders)
        {
            float height = MeasureLine(g, texts, font, expand);
            float total = m_Widths.Sum();
            if (!back.IsEmpty)
            {
                using (Brush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, x, y, total, height);
                }
            }
            float left = x;
            for (int i = 0; i < texts.Length; i++)
            {
                RectangleF cell = new RectangleF(left, y, m_Widths[i], height);
                left += m_Widths[i];
                using (StringFormat format = new StringFormat())
                {
                    format.Trimming = StringTrimming.Character;
                    if (!expand)
                    {
                        format.FormatFlags = StringFormatFlags.NoWrap;
                    }
                    if (!cellBorders && i == 0)
                    {
                        cell.Width = total;
                    }
                    else if (GridControl.IsNumeric(m_Columns[i].DataType))
                    {
                        format.Alignment = StringAlignment.Far;
                    }
                    RectangleF inner = new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 4);
                    g.DrawString(texts[i], font, Brushes.Black, inner, format);
                }
                if (cellBorders)
                {
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                }
                if (!cellBorders && i == 0)
                {
                    break;
                }
            }
            return height;
        }
    }
}
