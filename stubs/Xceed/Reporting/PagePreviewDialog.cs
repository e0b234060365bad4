// Stand-in part (see Report.cs): the print preview where no printer is installed. The print system then
// refuses even a preview ("No printers are installed."), so the pages are drawn on A4-sized images at 100
// dots an inch, margins of an inch, and shown in the print preview window in place of its own preview
// control. It serves the grid's report and the program's print tables (Liabrary.PrintExcelFile).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Xceed.Grid.Reporting
{
    public class PagePreviewDialog : PrintPreviewDialog
    {
        private readonly List<Bitmap> m_Pages = new List<Bitmap>();
        private int m_Current;

        /// <summary>
        /// The document's pages, drawn one after another by drawPage (the graphics of the page and its
        /// bounds within the margins; true while another page follows).
        /// </summary>
        public PagePreviewDialog(PrintDocument document, bool landscape, Func<Graphics, Rectangle, bool> drawPage)
        {
            Size page = landscape ? new Size(1169, 827) : new Size(827, 1169);
            Rectangle margins = new Rectangle(100, 100, page.Width - 200, page.Height - 200);
            bool more = true;
            while (more)
            {
                Bitmap bitmap = new Bitmap(page.Width, page.Height);
                bitmap.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Display;
                    more = drawPage(g, margins);
                }
                m_Pages.Add(bitmap);
            }

            Controls.Clear();
            Document = document;
            Text = "Print preview";
            Size = new Size(900, 700);
            WindowState = FormWindowState.Maximized;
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
                picture.Image = m_Pages[m_Current];
                label.Text = "Page " + (m_Current + 1) + " of " + m_Pages.Count;
            };
            previous.Click += (s, e) => { if (m_Current > 0) { m_Current--; show(); } };
            next.Click += (s, e) => { if (m_Current < m_Pages.Count - 1) { m_Current++; show(); } };
            close.Click += (s, e) => Close();
            Controls.Add(panel);
            Controls.Add(tools);
            show();
        }

        /// <summary>The pages as drawn.</summary>
        public IList<Bitmap> Pages
        {
            get { return m_Pages.AsReadOnly(); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                foreach (Bitmap page in m_Pages)
                {
                    page.Dispose();
                }
                m_Pages.Clear();
            }
        }
    }
}
