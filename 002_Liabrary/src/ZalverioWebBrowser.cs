/*
 * A user control that shows HTML in a WebBrowser under a toolbar for printing, page setup, preview
 * and mail. The constructors fill the browser in four ways: a table built from DataGridView rows,
 * a table built from an Xceed grid, a raw HTML string, or a file from CreateTextFile that is
 * loaded by URL. Open places the control in the private form frm, makes that form an MDI child of
 * an open form named "frmMDI" and shows it. When lPrint was set by a constructor, frm's Shown
 * handler prints at once. Dos Print works only for the file constructor, because only that
 * constructor sets File.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.Web;
using System.Runtime.CompilerServices;
using System.IO;
using System.ComponentModel.Design;
using System.Linq;

namespace Liabrary
{
    public class ZalverioWebBrowser : UserControl
    {
        /// <summary>
        /// Set only by the CreateTextFile constructor; btnPrint_Click does nothing while it is
        /// null.
        /// </summary>
        CreateTextFile File;
        /// <summary>
        /// A host form created with every instance; Open fills and shows it, and the Disposed
        /// handler that closes it is attached only in the CreateTextFile constructor.
        /// </summary>
        Form frm = new Form();
        /// <summary>
        /// Set by the string and file constructors; when true, frm_Shown prints as soon as the host
        /// form appears.
        /// </summary>
        bool lPrint;
        /// <summary>
        /// Headers come from the owning columns of the first row's cells, so a grid with no rows
        /// yields no header cells, only the table shell.
        /// </summary>
        public ZalverioWebBrowser(DataGridView dg,int nWidth=700,int nHeight=400)
        {
            InitializeComponent();
            Width = nWidth;
            Height = nHeight;
            StringBuilder strhtml = new StringBuilder();
            strhtml.AppendLine("<html><body><center><table border='1' cellpadding='0' cellspacing='0'>");

            strhtml.AppendLine("<tr>");
            if (dg.Rows.Count > 0)
            {
                for (int i = 0; i < dg.Rows[0].Cells.Count; i++)
                {
                    strhtml.AppendLine("<td align='center' valign='middle'>" + dg.Rows[0].Cells[i].OwningColumn.HeaderText + "</td>");
                }
            }
            strhtml.AppendLine("<tr>");

            // Writes one table row per grid row, in cell order; Convert.ToString turns null cell
            // values into empty text.
            for (int j = 0; j < dg.Rows.Count; j++)
            {
                strhtml.AppendLine("<tr>");
                foreach (DataGridViewCell dc in dg.Rows[j].Cells)
                {
                    strhtml.AppendLine("<td font face='fre3of9x' align='center' valign='middle'>" + Convert.ToString(dc.Value) + "</td>");
                }
                strhtml.AppendLine("</tr>");
            }
            strhtml.AppendLine("</table></center></body></html>");
            // Loads a blank page and, if a document already exists, writes it empty before the
            // generated HTML is assigned through DocumentText.
            webBrowser1.Navigate("about:blank");
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.Write(string.Empty);
            }
            webBrowser1.DocumentText = Extension.Tostring(strhtml);
        }

        /// <summary>
        /// Unlike the DataGridView version, headers come from the column Titles, so they appear
        /// even when the grid has no data rows.
        /// </summary>
        public ZalverioWebBrowser(Xceed.Grid.GridControl dg, int nWidth = 700, int nHeight = 400)
        {
            InitializeComponent();
            Width = nWidth;
            Height = nHeight;
            
            StringBuilder strhtml = new StringBuilder();
            strhtml.AppendLine("<html><body><center><table border='1' cellpadding='0' cellspacing='0'>");

            strhtml.AppendLine("<tr>");
            for (int i = 0; i < dg.Columns.Count; i++)
            {
                strhtml.AppendLine("<td align='center' valign='middle'>" + dg.Columns[i].Title + "</td>");
            }
            strhtml.AppendLine("<tr>");

            for (int j = 0; j < dg.DataRows.Count; j++)
            {
                strhtml.AppendLine("<tr>");
                // Each data row is cast to CellRow to reach its Cells collection.
                foreach (Xceed.Grid.Cell dc in ((Xceed.Grid.CellRow)dg.DataRows[j]).Cells)
                {
                    strhtml.AppendLine("<td font face='fre3of9x' align='center' valign='middle'>" + Convert.ToString(dc.Value) + "</td>");
                }
                strhtml.AppendLine("</tr>");
            }
            strhtml.AppendLine("</table></center></body></html>");
            webBrowser1.Navigate("about:blank");
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.Write(string.Empty);
            }
            webBrowser1.DocumentText = Extension.Tostring(strhtml);
        }
        /// <summary>
        /// Shows the given HTML as is; Extension.Tostring is applied to the string before it is
        /// assigned to the browser.
        /// </summary>
        public ZalverioWebBrowser(string data, int nWidth = 700, int nHeight = 400, bool LPRINT=false)
        {
            InitializeComponent();
            lPrint = LPRINT;
            Width = nWidth; 
            Height = nHeight;

            webBrowser1.Navigate("about:blank");
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.Write(string.Empty);
            }
            webBrowser1.DocumentText = Extension.Tostring(data);
        }

        public ZalverioWebBrowser(CreateTextFile file,int nWidth=700,int nHeight=400,bool LPRINT=false)
        {
            InitializeComponent();
            lPrint = LPRINT;
            Width = nWidth;
            Height = nHeight;
            File = file;
            // Anchored on all four sides so the browser stretches with the control once Open docks
            // it.
            webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)); 
            webBrowser1.Url = new Uri("file:///" + File.FileName); 

            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            this.Visible = false;

            this.Disposed += new EventHandler(ZalverioWebBrowser_Disposed);
        }

        private void ZalverioWebBrowser_Disposed(object sender, EventArgs e)
        {
            frm.Close();
            frm.Dispose();
        }

        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Copies the string character by character, dropping every '@' and the character codes 27,
        /// 18, 14, 29 and 15; for example "A@B" becomes "AB".
        /// </summary>
        string RemovePrintCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            string s1 = str;
            for (int i = 0; i < s1.Length; i++)
            {
                if (s1[i] != 27 && s1[i] != '@' && s1[i] != 18 && s1[i] != 14 && s1[i] != 29 && s1[i] != 15)
                {
                    sb.Append(s1[i]);
                }
            }
            return sb.ToString();
        }
        #region "Ovveride & Events"
        /// <summary>
        /// Designer constructor: the browser is left without content and lPrint stays false.
        /// </summary>
        public ZalverioWebBrowser(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        private void ZalverioWebBrowser_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Does nothing unless a form named "frmMDI" is open. The host form is sized 100 pixels
        /// smaller than that form in each dimension, this control is docked to fill it, and then it
        /// is shown.
        /// </summary>
        public void Open(bool lDPrint)
        {
            // Needs a form named "frmMDI"; without one openForms is empty and nothing is shown.
            List<Form> openForms = Application.OpenForms.OfType<Form>().Where(p => p.Name == "frmMDI").ToList();
            if (openForms.Count > 0)
            {
                Form frm0 = openForms[0];
                frm.MaximizeBox = false;
                frm.Dock = DockStyle.Fill;
                frm.MdiParent = frm0;
                frm.Height = frm0.Height - 100;
                frm.Width = frm0.Width - 100;
                frm.Top = frm0.Top;
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Top = frm.Top;
                this.Height = frm.Height;
                this.Width = frm.Width;
                this.Visible = true;
                this.BringToFront();
                this.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)); 
                this.Dock = DockStyle.Fill;
                frm.Controls.Add(this);
                frm.Show();
                frm.Shown += new EventHandler(frm_Shown);
            }
        }

        /// <summary>
        /// Prints the page through the browser on the host form's first Shown event, when lPrint
        /// was set.
        /// </summary>
        void frm_Shown(object sender, EventArgs e)
        {
            if (lPrint == true)
                btnWinPrint_Click(sender, e);
        }
        #region "Print"
        /// <summary>
        /// Opens the browser's print dialog for choosing the printer before printing.
        /// </summary>
        private void btnPrinterSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        /// <summary>
        /// Sends the source file, by name, to Printing.Print instead of printing the rendered page.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (File != null)
                Printing.Print(File.FileName);
        }
        /// <summary>
        /// Prints the rendered HTML through the browser's own print call.
        /// </summary>
        private void btnWinPrint_Click(object sender, EventArgs e)
        {   
            webBrowser1.Print();
        }
        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        #endregion
        #region "Mail"
        /// <summary>
        /// Builds a fixed message with a constant recipient, sender, subject and body and sends it
        /// synchronously over SMTP; any send error is thrown out of the click handler.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            MailMessage a = new MailMessage();
            a.To.Add("reports@mail.example");
            a.Subject = "This is the Subject line";
            a.From = new MailAddress("reports@mail.example");
            a.Body = "This is the message body";
            SmtpClient sc = new SmtpClient("smtp.gmail.com");
            sc.Send(a);
        }
        #endregion
           
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when disposing is true; the base call runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        public System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// Holds the toolbar buttons in the order set in InitializeComponent, with a separator
        /// between each pair.
        /// </summary>
        private System.Windows.Forms.ToolStrip btnToolStrup;
        private System.Windows.Forms.ToolStripButton btnPrinterSetup;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnSendMail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnWinPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Creates the toolbar, 25 pixels high at the top, and the browser below it at y 32,
        /// anchored on every side; each button's Click is wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalverioWebBrowser));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnToolStrup = new System.Windows.Forms.ToolStrip();
            this.btnPrinterSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWinPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSendMail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnToolStrup.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.webBrowser1.Location = new System.Drawing.Point(-7, 32);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(583, 115);
            this.webBrowser1.TabIndex = 0;
            // 
            // btnToolStrup
            // 
            this.btnToolStrup.AutoSize = false;
            this.btnToolStrup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnToolStrup.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnToolStrup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrinterSetup,
            this.toolStripSeparator1,
            this.btnPrint,
            this.toolStripSeparator2,
            this.btnWinPrint,
            this.toolStripSeparator3,
            this.btnPageSetup,
            this.toolStripSeparator4,
            this.btnSendMail,
            this.toolStripSeparator5,
            this.btnPreview});
            this.btnToolStrup.Location = new System.Drawing.Point(0, 0);
            this.btnToolStrup.Name = "btnToolStrup";
            this.btnToolStrup.Size = new System.Drawing.Size(579, 25);
            this.btnToolStrup.TabIndex = 1;
            this.btnToolStrup.Text = "Export";
            // 
            // btnPrinterSetup
            // 
            this.btnPrinterSetup.Image = global::Liabrary.Properties.Resources.DJ_Printer;
            this.btnPrinterSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrinterSetup.Name = "btnPrinterSetup";
            this.btnPrinterSetup.Size = new System.Drawing.Size(115, 22);
            this.btnPrinterSetup.Text = "Printer Setup";
            this.btnPrinterSetup.Click += new System.EventHandler(this.btnPrinterSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrint.Image = global::Liabrary.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnPrint.Size = new System.Drawing.Size(72, 22);
            this.btnPrint.Text = "Dos Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnWinPrint
            // 
            this.btnWinPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWinPrint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnWinPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnWinPrint.Image")));
            this.btnWinPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWinPrint.Name = "btnWinPrint";
            this.btnWinPrint.Size = new System.Drawing.Size(101, 22);
            this.btnWinPrint.Text = "Window Print";
            this.btnWinPrint.Click += new System.EventHandler(this.btnWinPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPageSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSetup.Image")));
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(86, 22);
            this.btnPageSetup.Text = "Page Setup";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSendMail
            // 
            this.btnSendMail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.Image")));
            this.btnSendMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(75, 22);
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPreview
            // 
            this.btnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(66, 22);
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // ZalverioWebBrowser
            // 
            this.Controls.Add(this.btnToolStrup);
            this.Controls.Add(this.webBrowser1);
            this.Name = "ZalverioWebBrowser";
            this.Size = new System.Drawing.Size(579, 150);
            this.Load += new System.EventHandler(this.ZalverioWebBrowser_Load);
            this.btnToolStrup.ResumeLayout(false);
            this.btnToolStrup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
