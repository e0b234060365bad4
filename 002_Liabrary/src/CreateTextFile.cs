using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Liabrary
{
    /// <summary>
    /// A text (DOS) print file: its path, shown by ZalverioWebBrowser and sent to the printer by Printing.
    /// </summary>
    public class CreateTextFile
    {
        public string FileName { get; set; }

        public CreateTextFile(string FILENAME)
        {
            FileName = FILENAME;
        }
    }

    /// <summary>
    /// Dos print: sends the lines of a text file to the default printer, page by page.
    /// </summary>
    public static class Printing
    {
        public static void Print(string FileName)
        {
            string[] aLines = File.ReadAllLines(FileName);
            int nLine = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font("Courier New", 10))
            {
                doc.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (nLine < aLines.Length && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(aLines[nLine++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = nLine < aLines.Length;
                };
                doc.Print();
            }
        }
    }
}
