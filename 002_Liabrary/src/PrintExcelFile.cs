/*
 * Turns a DataTable of print data into text documents for a printer, a preview or e-mail.
 * Documents splits the rows into one group per key value. DocumentText renders a group as head
 * lines for the shared fields plus a column table of the fields that vary. OpenExcelPrint pages
 * those texts in a monospace font, and frmeMailStatus mails the same texts, one per grid row.
 * ExcelReport stands apart: it collects cells by row and column number and writes them out when
 * Open is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Prints the rows of a print table as documents, one for each value of the key field (a
    /// voucher, a bill): the fields alike in all rows of the document head it as "Name : value",
    /// the fields that differ make its lines. The print format's name is the title.
    /// </summary>
    public static class PrintExcelFile
    {
        public static void OpenExcelPrint(DataTable dt, string FileName, string KeyField = "", bool Preview = false, int nCopy = 1, bool lAskPrinter = false,
            string ReportName = "", string PrinterName = "", bool lPageBreak = true, bool MakePDF = false, bool WApp = false, bool lSign = false,
            bool lMail = false, string TelNo = "", string PdfFilePrefix = "")
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            // The title is ReportName when given; otherwise it is the file name without folder and
            // extension, so SaleBill.xls gives SaleBill. It heads every document and names the
            // print job.
            string cTitle = Extension.Tostring(ReportName).Trim() != "" ? ReportName.Trim() : Path.GetFileNameWithoutExtension(Extension.Tostring(FileName).Trim());
            List<string> lstLines = new List<string>();
            foreach (DataRow[] rows in Documents(dt, KeyField))
            {
                // A form-feed line goes between documents, never before the first, and drawPage
                // ends the page there. With lPageBreak false, the documents run on across the same
                // pages.
                if (lstLines.Count > 0 && lPageBreak)
                {
                    lstLines.Add("\f");
                }
                lstLines.Add(cTitle);
                lstLines.Add("");
                lstLines.AddRange(DocumentText(rows).Split('\n'));
            }

            using (PrintDocument doc = new PrintDocument())
            {
                // drawPage captures nLine and shares it across PrintPage calls, so each page
                // resumes where the last one stopped.
                int nLine = 0;
                Font font = new Font(FontFamily.GenericMonospace, 9F);
                doc.DocumentName = cTitle;
                Func<Graphics, Rectangle, bool> drawPage = (g, bounds) =>
                {
                    float y = bounds.Top;
                    float nHeight = font.GetHeight(g);
                    while (nLine < lstLines.Count)
                    {
                        string cLine = lstLines[nLine++];
                        // The index has already moved past the form-feed, so the next page starts
                        // with the next document's title.
                        if (cLine == "\f")
                        {
                            break;
                        }
                        g.DrawString(cLine, font, Brushes.Black, bounds.Left, y);
                        y += nHeight;
                        // Stops once another line would cross the bottom margin. With a 100-point
                        // area and 14-point lines, seven lines fit: after the seventh, y is 98,
                        // and 98+14 exceeds 100.
                        if (y + nHeight > bounds.Bottom)
                        {
                            break;
                        }
                    }
                    return nLine < lstLines.Count;
                };
                // Resetting nLine here lets the same document be drawn again, as when a preview is
                // followed by printing from it.
                doc.BeginPrint += (s, e) => nLine = 0;
                doc.PrintPage += (s, e) => e.HasMorePages = drawPage(e.Graphics, e.MarginBounds);
                try
                {
                    if (Preview && PrinterSettings.InstalledPrinters.Count == 0)
                    {
                        // Without a printer the print system refuses a preview too: the pages are drawn on images.
                        using (Xceed.Grid.Reporting.PagePreviewDialog dlg = new Xceed.Grid.Reporting.PagePreviewDialog(doc, false, drawPage))
                        {
                            dlg.ShowDialog();
                        }
                    }
                    else if (Preview)
                    {
                        using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                        {
                            dlg.Document = doc;
                            dlg.WindowState = FormWindowState.Maximized;
                            dlg.ShowDialog();
                        }
                    }
                    else
                    {
                        if (Extension.Tostring(PrinterName).Trim() != "")
                        {
                            doc.PrinterSettings.PrinterName = PrinterName.Trim();
                        }
                        // Copies below 1, such as 0 or -2, are raised to 1.
                        doc.PrinterSettings.Copies = (short)Math.Max(1, nCopy);
                        doc.Print();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, for example a named printer that does not exist, is shown as a
                    // message instead of reaching the caller.
                    MessageBox.Show("Printing " + cTitle + " failed.\n" + ex.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The rows of each key value, in the order the table lists them; the whole table when no
        /// key field is given.
        /// </summary>
        internal static List<DataRow[]> Documents(DataTable dt, string KeyField)
        {
            // A blank key, or a key column the table lacks, gives a single document of every row.
            // OpenExcelPrint has already returned on an empty table.
            if (Extension.Tostring(KeyField).Trim() == "" || !dt.Columns.Contains(KeyField))
            {
                return new List<DataRow[]> { dt.Rows.Cast<DataRow>().ToArray() };
            }
            // Groups on the key's string value. GroupBy keeps groups in order of each key's first
            // appearance and rows in table order, so rows of one key that are not adjacent still
            // end up in one document.
            return dt.Rows.Cast<DataRow>().GroupBy(r => Extension.Tostring(r[KeyField])).Select(g => g.ToArray()).ToList();
        }

        internal static string DocumentText(DataRow[] rows)
        {
            StringBuilder sb = new StringBuilder();
            // rows must hold at least one row, because the table and the shared values are taken
            // from rows[0].
            DataTable dt = rows[0].Table;
            List<DataColumn> lstLineCols = new List<DataColumn>();
            foreach (DataColumn dc in dt.Columns)
            {
                // A column counts as shared when every row's untrimmed string equals the first
                // row's. A one-row document therefore has only shared columns and no line table.
                if (rows.All(r => Extension.Tostring(r[dc]) == Extension.Tostring(rows[0][dc])))
                {
                    if (Extension.Tostring(rows[0][dc]).Trim() != "")
                    {
                        // The column name is padded to 20 characters, then ': ' and the trimmed
                        // value follow. Names of 20 or more characters are not cut, so their colon
                        // shifts right. Shared columns that are blank are skipped entirely.
                        sb.Append(dc.ColumnName.PadRight(20) + ": " + Extension.Tostring(rows[0][dc]).Trim() + "\n");
                    }
                }
                else
                {
                    lstLineCols.Add(dc);
                }
            }
            if (lstLineCols.Count > 0)
            {
                // Each table column is as wide as its name or its longest trimmed value, whichever
                // is larger, but at most 30. A Qty column holding 5 and 12 is 3 wide, and a
                // 40-character item name is cut to 30.
                int[] aWidth = lstLineCols.Select(dc => Math.Min(30, Math.Max(dc.ColumnName.Length, rows.Max(r => Extension.Tostring(r[dc]).Trim().Length)))).ToArray();
                sb.Append("\n" + string.Join(" ", lstLineCols.Select((dc, i) => Fit(dc.ColumnName, aWidth[i]))) + "\n");
                foreach (DataRow dr in rows)
                {
                    sb.Append(string.Join(" ", lstLineCols.Select((dc, i) => Fit(Extension.Tostring(dr[dc]).Trim(), aWidth[i]))) + "\n");
                }
            }
            return sb.ToString().TrimEnd('\n');
        }

        private static string Fit(string value, int nWidth)
        {
            // Returns exactly nWidth characters, cutting or padding with spaces, so columns line
            // up in the monospace font.
            return value.Length > nWidth ? value.Substring(0, nWidth) : value.PadRight(nWidth);
        }
    }

    /// <summary>
    /// A sheet filled cell by cell (row, column) and opened as a tab-separated file, e.g. the list
    /// of #Field# names from which a print format is made.
    /// </summary>
    public class ExcelReport
    {
        private readonly string cFileName;
        /// <summary>
        /// Maps row number to column number to text. The sorted dictionaries let Open find the last
        /// row and column and fill the gaps between them.
        /// </summary>
        private readonly SortedDictionary<int, SortedDictionary<int, string>> aCells = new SortedDictionary<int, SortedDictionary<int, string>>();

        public ExcelReport(bool lVisible = false, string FileName = "", int nSheet = 1)
        {
            cFileName = Extension.Tostring(FileName).Trim();
        }

        public void addData(int nRow, int nCol, object Data, Image Picture = null, enumAlign Align = enumAlign.Left, string BackColor = "White", string ForeColor = "Black",
            bool lBold = false, bool lItalic = false, int nFontSize = 10, string cFontName = "Arial New", bool lBorder = false, bool lWrap = false, string cMerge = "", bool lAutoFit = false)
        {
            if (!aCells.ContainsKey(nRow))
            {
                aCells[nRow] = new SortedDictionary<int, string>();
            }
            // A later call for the same cell replaces its text. Tabs and line breaks become
            // spaces, so a value cannot split a row or start a new line in the tab-separated file.
            aCells[nRow][nCol] = Extension.Tostring(Data).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }

        public void Open()
        {
            // With a file name, the sheet is written beside it with a .txt extension, so
            // Fields.xls becomes Fields.txt. Without one, a Sheet file stamped to the second goes
            // into the temp folder.
            string cFile = cFileName != "" ? Path.ChangeExtension(cFileName, ".txt") : Path.Combine(Path.GetTempPath(), "Sheet" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            // Rows and columns run from 1 to the largest number used, with empty strings for cells
            // never set. Cells at (1,1) and (3,2) give three lines of two fields each, the middle
            // line being a lone tab. Numbers below 1 are never written.
            int nLastCol = aCells.Values.Count == 0 ? 0 : aCells.Values.Max(r => r.Keys.Max());
            StringBuilder sb = new StringBuilder();
            int nLastRow = aCells.Count == 0 ? 0 : aCells.Keys.Max();
            for (int nRow = 1; nRow <= nLastRow; nRow++)
            {
                string[] aRow = new string[nLastCol];
                for (int nCol = 1; nCol <= nLastCol; nCol++)
                {
                    aRow[nCol - 1] = aCells.ContainsKey(nRow) && aCells[nRow].ContainsKey(nCol) ? aCells[nRow][nCol] : "";
                }
                sb.AppendLine(string.Join("\t", aRow));
            }
            File.WriteAllText(cFile, sb.ToString());
            try
            {
                // Opens the file with the program the system associates with .txt. If that fails,
                // the path is shown so the user can open it by hand.
                System.Diagnostics.Process.Start(cFile);
            }
            catch (Exception)
            {
                MessageBox.Show("The sheet is written to " + cFile, GlobalVars.gcAppTitle);
            }
        }
    }

    /// <summary>
    /// Mails each document of a print table (one for each key value) to the address typed beside
    /// it, through the mail server of the settings (SmtpServer, SmtpPort, SmtpUser, SmtpPwd), and
    /// shows how each went.
    /// </summary>
    public class frmeMailStatus : Form
    {
        private readonly DataTable dtPrint;
        private readonly string cFileName, cKeyField;
        private readonly DataGridView grdMail = new DataGridView();
        private readonly Button btnSend = new Button();

        public frmeMailStatus(DataTable PrintTable, string FileName, string KeyField)
        {
            dtPrint = PrintTable;
            cFileName = Extension.Tostring(FileName);
            cKeyField = Extension.Tostring(KeyField);

            grdMail.Dock = DockStyle.Fill;
            grdMail.AllowUserToAddRows = false;
            grdMail.RowHeadersVisible = false;
            grdMail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdMail.Columns.Add("ColKey", KeyField);
            grdMail.Columns.Add("ColName", "Name");
            grdMail.Columns.Add("ColEMail", "E-Mail");
            grdMail.Columns.Add("ColStatus", "Status");
            grdMail.Columns["ColKey"].ReadOnly = grdMail.Columns["ColName"].ReadOnly = grdMail.Columns["ColStatus"].ReadOnly = true;
            if (dtPrint != null && dtPrint.Rows.Count > 0)
            {
                // Grid rows are added in the order Documents returns. btnSend_Click calls
                // Documents again on the same table and key, so grid row i and document i belong
                // to the same key; users cannot add rows, so no extra row breaks that pairing.
                foreach (DataRow[] rows in PrintExcelFile.Documents(dtPrint, cKeyField))
                {
                    grdMail.Rows.Add(cKeyField != "" && dtPrint.Columns.Contains(cKeyField) ? Extension.Tostring(rows[0][cKeyField]) : "",
                        FirstOf(rows[0], "AccName", "PartyName", "Name"), FirstOf(rows[0], "EMail", "AccEMail", "EMailId", "Email"), "");
                }
            }

            btnSend.Text = "&Send";
            btnSend.Dock = DockStyle.Bottom;
            btnSend.Click += new EventHandler(btnSend_Click);
            Controls.Add(grdMail);
            Controls.Add(btnSend);
            Text = "e-Mail " + Path.GetFileNameWithoutExtension(cFileName);
            Size = new Size(700, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private static string FirstOf(DataRow dr, params string[] aNames)
        {
            // Returns the first listed column that exists and is not blank, trimmed. With AccName
            // blank and PartyName filled, PartyName's value is used; with none, an empty string.
            foreach (string cName in aNames)
            {
                if (dr.Table.Columns.Contains(cName) && Extension.Tostring(dr[cName]).Trim() != "")
                {
                    return Extension.Tostring(dr[cName]).Trim();
                }
            }
            return "";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Commits an address still being typed, so the loop reads it rather than the old
            // value.
            grdMail.EndEdit();
            List<DataRow[]> lstDocs = PrintExcelFile.Documents(dtPrint, cKeyField);
            string cServer = Extension.Tostring(FileManagement.GetXMLValue("SmtpServer")).Trim();
            int nPort = Extension.ToInt32(FileManagement.GetXMLValue("SmtpPort"));
            // A blank server falls back to the local machine, and a missing or non-positive port
            // to 25. One client sends every message of this click.
            using (SmtpClient smtp = new SmtpClient(cServer != "" ? cServer : "127.0.0.1", nPort > 0 ? nPort : 25))
            {
                if (Extension.Tostring(FileManagement.GetXMLValue("SmtpUser")).Trim() != "")
                {
                    smtp.Credentials = new System.Net.NetworkCredential(FileManagement.GetXMLValue("SmtpUser").Trim(), Extension.Tostring(FileManagement.GetXMLValue("SmtpPwd")));
                }
                // Bounded by both counts, so lists of different lengths cannot index past either.
                for (int i = 0; i < grdMail.Rows.Count && i < lstDocs.Count; i++)
                {
                    string cTo = Extension.Tostring(grdMail.Rows[i].Cells["ColEMail"].Value).Trim();
                    if (cTo == "")
                    {
                        grdMail.Rows[i].Cells["ColStatus"].Value = "No e-mail";
                        continue;
                    }
                    try
                    {
                        string cFrom = GlobalVars.gcCompEmail.Trim() != "" ? GlobalVars.gcCompEmail.Trim() : "accounts@localhost";
                        using (MailMessage msg = new MailMessage(cFrom, cTo))
                        {
                            // The subject joins the company name, the format name and the key
                            // value with spaces.
                            msg.Subject = GlobalVars.gcCompName.Trim() + " " + Path.GetFileNameWithoutExtension(cFileName) + " " + Extension.Tostring(grdMail.Rows[i].Cells["ColKey"].Value);
                            msg.Body = PrintExcelFile.DocumentText(lstDocs[i]);
                            smtp.Send(msg);
                        }
                        grdMail.Rows[i].Cells["ColStatus"].Value = "Sent";
                    }
                    catch (Exception ex)
                    {
                        // A failure is written into that row's status and the loop goes on, so one
                        // bad address does not stop the rest.
                        grdMail.Rows[i].Cells["ColStatus"].Value = ex.Message;
                    }
                }
            }
        }
    }
}
