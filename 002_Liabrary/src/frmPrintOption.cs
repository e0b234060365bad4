/*
 * Collects print criteria for invoices or bills (number range, prefix, tax type, copies, book,
 * account, group, agent, date range and a bill list) and hands them back through public fields,
 * with Tag naming the action the user chose. The constructor seeds the fields from its arguments,
 * places the form relative to the toolbar button passed as sender, and copies alert flags from
 * that button's form. Load fills the combos from the current database and restores a saved layout.
 * Each action button copies control values into the fields, sets Tag and closes. FormClosing turns
 * any Tag that is not a known action into "Cancel".
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using System.Data; 
using Newtonsoft.Json;

namespace Liabrary
{
    public partial class frmPrintOption : BaseForm
    {
        /// <summary>
        /// Two invoice ranges coexist: nFInvNo/nTInvNo as int and nFINo/nTINo as long. Whether
        /// nFINo is above zero at construction picks which pair the text boxes show and which pair
        /// most buttons write back into.
        /// </summary>
        public int nCopy = 0, nFInvNo = 0, nTInvNo = 0, nBookId = 0, nAccId = 0, nAcGrpId=0,nAgentId=0;
        public long nFINo = 0, nTINo = 0;
        /// <summary>
        /// Stay null, or keep the constructor values, until a button reads a typed date whose year
        /// is above 2000.
        /// </summary>
        public DateTime? FDate = null, TDate = null;
        /// <summary>
        /// lCond is appended verbatim after the book query's table name in Load, so it must be
        /// empty or begin with a space. Empty lists every AccMst row as a book.
        /// </summary>
        public string cInvChr = "", cTaxType = "", lCond = "";
        /// <summary>
        /// Uppercased, trimmed name of the sender button; "BTNSAVE" makes Shown run the print path
        /// at once.
        /// </summary>
        public string ClickedFrom = "";
        /// <summary>
        /// Together with ParentFormCode and this form's name, forms the key for the saved layout
        /// applied in Load.
        /// </summary>
        public string ParentFormName = "";
        public string ParentFormCode = ""; 
        public string BillNoStr = "";
        /// <summary>
        /// sender is cast to ToolStripButton throughout, so any other sender type throws
        /// InvalidCastException. A positive nLeft replaces the computed X position.
        /// </summary>
        public frmPrintOption(object sender, int nFINVNO, int nTINVNO = 0, string cINVCHR = "",
            string cTAXTYPE = "", int nCOPY = 1, int nBOOKID = 0, string LCOND = "",int nLeft=0,
            int NACCID = 0, string BILLNOSTR = "", long NFNO = 0, long NTNO = 0, int nACGRPID=0, int nAGENTID = 0, DateTime? FDATE = null,DateTime? TDATE=null)
        {
            InitializeComponent();
            nCopy = nCOPY;
            nFInvNo = nFINVNO;
            nTInvNo = nTINVNO;
            nFINo = NFNO;
            nTINo = NTNO;
            nBookId =nBOOKID;
            nAccId = NACCID;
            nAcGrpId = nACGRPID;
            nAgentId = nAGENTID;
            FDate = FDATE;
            TDate = TDATE;
            BillNoStr = BILLNOSTR;
            cInvChr = cINVCHR;
            lCond = LCOND;
            // Starts empty so that closing without pressing an action button ends as "Cancel" in
            // FormClosing.
            Tag = "";
            txtCopy.Text = nCopy.ToString();

            // For example, NFNO=1200 and NTNO=1250 show 1200 and 1250, and later clicks parse the
            // boxes into the long pair. With NFNO=0 the int arguments are shown and the int pair
            // is updated instead.
            if (nFINo > 0)
            {
                txtFInvNo.Text = nFINo.ToString();
                txtTInvNo.Text = nTINo.ToString();

            }
            else
            {
                txtFInvNo.Text = nFInvNo.ToString();
                txtTInvNo.Text = nTINVNO.ToString();
            }
            
            
            txtInvChr.Text = cINVCHR;
            cboTaxType.Text = cTAXTYPE;
             
            // Converts the button's top-left corner from toolstrip coordinates to screen
            // coordinates to anchor the form.
            var rect = ((ToolStripButton)sender).Bounds;
            Point pt = ((ToolStripButton)sender).GetCurrentParent().PointToScreen(rect.Location);
            if (((ToolStripButton)sender).GetCurrentParent() != null)
            {
                // The print, preview, mail, criteria and eWayBill alert flags come from the
                // calling BaseForm. btnPrint_Click uses the first four to choose Tag and decide
                // whether to close.
                ParentFormName = ((ToolStripButton)sender).GetCurrentParent().FindForm().Name; 
                ParentFormCode = ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).Param_NewInstance;
                lPrintAlert = ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).lPrintAlert;
                lPreviewAlert = ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).lPreviewAlert;
                lPrintCriteriaAlert = ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).lPrintCriteriaAlert;
                lEMailAlert= ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).lEMailAlert; 
                leWayBillAlert = ((BaseForm)((ToolStripButton)sender).GetCurrentParent().FindForm()).leWayBillAlert;
            }
            // The form sits 200 px above the button, and a btnSave sender moves it another 300 px
            // left. Example: a btnSave button at screen (800,600) with nLeft 0 puts the form at
            // (500,400); with nLeft 50 it goes to (50,400).
            pt.Y = pt.Y - 200;
            if (((ToolStripButton)sender).Name == "btnSave")
            {
                pt.X = pt.X - 300;
            }
            if (nLeft > 0)
            {
                pt.X = nLeft;
            }
            // Takes effect because StartPosition is Manual for this form.
            Location = pt;

            ClickedFrom = Extension.Tostring(((ToolStripButton)sender).Name).Trim().ToUpper();
            txtCopy.Focus();
        }
        private void frmPrintOption_Load(object sender, EventArgs e)
        {
            btnPrint.Focus();
             
            DataTable dataTable = new DataTable();
            // Accounts of every type except the three book types. SelectedIndex -1 leaves the
            // combo blank, so the button handlers keep nAccId as passed to the constructor.
            string Sql = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') not in ('SALES BOOK','PURCHASE BOOK','SALE RTN BOOK')";
            BaseClass.FillTable(dataTable, Sql);
            cboAccId.DataSource = dataTable;
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.SelectedIndex = -1;

            DataTable dtC4 = new DataTable();
            // All account groups ordered by name, bound with the same pattern and also left
            // unselected.
            string SQLC4 = "select isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtC4, SQLC4);
            cboAcGrpId.DataSource = dtC4;
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.SelectedIndex = -1;
             
            DataTable dt2 = new DataTable();
            // Only AccMst rows whose AccType is 'Agent', aliased as AgentName/AgentId to match the
            // bound members.
            string SQL2 = "select isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt2, SQL2);
            cboAgentId.DataSource = dt2;
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.SelectedIndex = -1;
             
            DataTable dt = new DataTable();
            // Book list from AccMst filtered by lCond; ValueMember BookId lets SelectedValue take
            // nBookId directly.
            string Sql2 = "select isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId From " + GlobalVars.gCurDatabase + ".dbo.AccMst"+lCond;
            BaseClass.FillTable(dt, Sql2); 
            cboBookId.DataSource = dt;
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId"; 
            // Preselects the caller's book only when an id was given; 0 leaves the combo at
            // whatever binding selected.
            if (nBookId > 0)
                cboBookId.SelectedValue = nBookId;
            if (nBookId > 0)
            {
                // With a book already chosen, fourteen queued Tab keystrokes move focus forward
                // through the tab order instead of leaving it on the book combo.
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            else
            {
                cboBookId.Focus();
            }

            // Layout is keyed per calling form and instance code, so the same dialog can be
            // restored differently for each caller.
            string key = ParentFormName + "_" + this.Name + "_" + ParentFormCode;
            BaseClass.SetFormFromXML(key, this);


            // If the restored layout hides the book combo, focus goes back to Print.
            if (!(cboBookId.Visible))
            {
                btnPrint.Focus();
            }

            // Runs as async void, so Load returns before the connection check finishes and the
            // WhatsApp buttons may be disabled slightly later.
            ChkWhatsAppStatus();
        }
        /// <summary>
        /// Queries the WhatsApp API connection state. A null state disables both WhatsApp buttons;
        /// any other state leaves them as they are.
        /// </summary>
        public async void ChkWhatsAppStatus()
        {
            WAProAPI.TxnRespWithConnectionState connState;
            WAProAPI.TxnRespWithConnectionState cs = await WAProAPI.APIMethods.GetConnectionStateAsync();
            connState = cs;
            string jsonStr = JsonConvert.SerializeObject(connState, Formatting.Indented);
            if (connState.state == null)
            {
                btnPDFWA.Enabled = false;
                btnPDFSIGNWA.Enabled = false;
            }
        }
        /// <summary>
        /// Clears the copy count as well as marking the form "Cancel", unlike the Escape path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtCopy.Text = "";
            Tag = "Cancel";
            Close();
        }

        private void frmPrintOption_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels but leaves txtCopy and all fields untouched.
            if (e.KeyCode == Keys.Escape)
            {
                Tag = "Cancel";
                Close();
            }
        }

        /// <summary>
        /// Reads every criterion. Combos overwrite their field only when their text is non-blank,
        /// so a blank combo keeps the constructor's value.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboBookId.Text).Trim() != "")
            {
                nBookId = Extension.ToInt32(cboBookId.SelectedValue);
            }
            if (Extension.Tostring(cboAccId.Text).Trim() != "")
            {
                nAccId = Extension.ToInt32(cboAccId.SelectedValue);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            // Example: "15/06/2000" converts to year 2000 and is ignored, while "01/04/2001" is
            // stored. An unfilled mask also leaves FDate as it was.
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            BillNoStr = Extension.Tostring(txtBillNos.Text).Trim();
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            // Tag defaults to "Print". lPrintAlert false with lPreviewAlert true gives "Preview";
            // print and preview alerts both false with lEMailAlert true gives "Mail".
            Tag = "Print";
            if (!lPrintAlert && lPreviewAlert)
            {
                Tag = "Preview";
            }
            else if (!lPrintAlert && !lPreviewAlert && lEMailAlert)
            {
                Tag = "Mail";
            }
            
            // With lPrintCriteriaAlert set, the form stays open after Tag is set; a later close
            // keeps that Tag because FormClosing only replaces unknown values.
            if (!lPrintCriteriaAlert)
            {
                Close();
            }    
        }

        /// <summary>
        /// Reads the same criteria as Print, including book, account and bill list, but always
        /// closes with "Preview".
        /// </summary>
        private void txtPreviev_Click(object sender, EventArgs e)
        { 
            if (nFINo > 0)
            { 
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            if (Extension.Tostring(cboBookId.Text).Trim() != "")
            {
                nBookId = Extension.ToInt32(cboBookId.SelectedValue);
            }
            if (Extension.Tostring(cboAccId.Text).Trim() != "")
            {
                nAccId = Extension.ToInt32(cboAccId.SelectedValue);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            BillNoStr = Extension.Tostring(txtBillNos.Text).Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "Preview";
            Close();
        }

        /// <summary>
        /// Trimmed, case-sensitive whitelist of the nine action tags. Empty, "Cancel" or any other
        /// value becomes "Cancel".
        /// </summary>
        private void frmPrintOption_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Extension.Tostring(Tag).Trim() != "Print" && Extension.Tostring(Tag).Trim() != "Preview" && Extension.Tostring(Tag).Trim() != "Mail" &&
                Extension.Tostring(Tag).Trim() != "eWayBill" && Extension.Tostring(Tag).Trim() != "eInvoice" && Extension.Tostring(Tag).Trim() != "PDF" && Extension.Tostring(Tag).Trim() != "PDFWA" && Extension.Tostring(Tag).Trim() != "PDFSign" && Extension.Tostring(Tag).Trim() != "PDFSIGNWA")
            {
                Tag = "Cancel";
            }
        }

        /// <summary>
        /// When opened from a save button, Print runs immediately with null arguments, which the
        /// handler never reads.
        /// </summary>
        private void frmPrintOption_Shown(object sender, EventArgs e)
        {
            btnPrint.Focus();
            if (ClickedFrom=="BTNSAVE")
            {
                btnPrint_Click(null,null);
            }
            
        }

        /// <summary>
        /// Unlike Print, does not read book, account or bill list, so those fields keep their
        /// constructor values.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "Mail";
            Close();
        }

        /// <summary>
        /// Always writes the int range pair, whatever nFINo holds, and reads no combos or dates.
        /// </summary>
        private void btneWayBill_Click(object sender, EventArgs e)
        {
            nFInvNo = Extension.ToInt32(txtFInvNo.Text);
            nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "eWayBill";
            Close();
        }

        /// <summary>
        /// Same reads as Mail: invoice range, group, agent, dates, prefix, copies and tax type, but
        /// not book, account or bill list.
        /// </summary>
        private void btnPDFSIGNWA_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "PDFSIGNWA";
            Close();
        }

        /// <summary>
        /// Reads the same few inputs as eWayBill, also into the int range pair.
        /// </summary>
        private void btneInvoice_Click(object sender, EventArgs e)
        {
            nFInvNo = Extension.ToInt32(txtFInvNo.Text);
            nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "eInvoice";
            Close();
        }

        /// <summary>
        /// Same reads as Mail, closing with "PDFSign".
        /// </summary>
        private void btnPDFSign_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "PDFSign";
            Close();
        }

        /// <summary>
        /// Same reads as Mail, closing with "PDFWA"; the button is disabled when ChkWhatsAppStatus
        /// finds no connection state.
        /// </summary>
        private void btnPDFWA_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "PDFWA";
            Close();
        }

        /// <summary>
        /// Like the other PDF variants, but also reads the bill number list; book and account still
        /// keep their constructor values.
        /// </summary>
        private void BtnPDF_Click(object sender, EventArgs e)
        {
            if (nFINo > 0)
            {
                nFINo = Extension.ToInt64(txtFInvNo.Text);
                nTINo = Extension.ToInt64(txtTInvNo.Text);
            }
            else
            {
                nFInvNo = Extension.ToInt32(txtFInvNo.Text);
                nTInvNo = Extension.ToInt32(txtTInvNo.Text);
            }
            if (Extension.Tostring(cboAcGrpId.Text).Trim() != "")
            {
                nAcGrpId = Extension.ToInt32(cboAcGrpId.SelectedValue);
            }
            if (Extension.Tostring(cboAgentId.Text).Trim() != "")
            {
                nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            }
            if (Extension.ToDateTime(txtFDate.Text).Year > 2000)
            {
                FDate = Extension.ToDateTime(txtFDate.Text);
            }
            if (Extension.ToDateTime(txtTDate.Text).Year > 2000)
            {
                TDate = Extension.ToDateTime(txtTDate.Text);
            }
            cInvChr = txtInvChr.Text.Trim();
            nCopy = Extension.ToInt32(txtCopy.Text);
            BillNoStr = Extension.Tostring(txtBillNos.Text).Trim();
            cTaxType = cboTaxType.Text.Trim().ToUpper();
            Tag = "PDF";
            Close();
        }
    }
}
