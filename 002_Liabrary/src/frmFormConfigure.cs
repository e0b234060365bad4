/*
 * Lets a user view and edit per-control layout settings for another form and stores them as XML
 * text in the UserRepXml table. On Load the grid gets one row per control of the listed types on
 * the target form, is sorted by tab order, and then takes values from any saved XML whose column
 * name matches a row. Save writes every grid row back as XML wrapped in an element named after the
 * form, then updates or inserts the record matched by form name and company. Reset deletes that
 * record and closes. With the only-save flag, Shown hides the window, saves the freshly read
 * control values without asking, and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace Liabrary
{
    public partial class frmFormConfigure : BaseForm
    {
        /// <summary>
        /// Used as both RepName and RepStyle in every query and as the XML element that wraps the
        /// column entries, so it must be a valid XML element name or the saved text will fail to
        /// parse on the next Load.
        /// </summary>
        string FormName = "";
        /// <summary>
        /// When true, Load stops before reading saved XML, Save skips its confirmation and success
        /// message, and Shown saves and closes at once.
        /// </summary>
        bool lSaveFromPropertyGrid = false;
        /// <summary>
        /// The form whose controls are listed; its current size and location are written into every
        /// saved column element.
        /// </summary>
        Form frm = new Form();

        /// <summary>
        /// FRM must not be null, because Load reads its Controls collection straight away.
        /// </summary>
        public frmFormConfigure(string FORMNAME, Form FRM, bool LONLYSAVE = false)
        {
            InitializeComponent();
            FormName = FORMNAME;
            frm = FRM;
            lSaveFromPropertyGrid = LONLYSAVE;
        }
        private void frmFormConfigure_Load(object sender, EventArgs e)
        {
            String strXml = "";
            // In Load, RepName is compared with rptStyle and RepStyle with rptName; this matches
            // Save only because both hold FormName.
            string rptName = FormName, rptStyle = FormName;

            using (DataTable dt = new DataTable())
            {
                // isnull turns a null XmlText into empty text, which leaves strXml empty and skips
                // the XML step below; only the first matching row is used.
                string SQuery = "select isnull(UserRepXml.XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId where isnull(UserRepXml.RepName,'') = " + BaseClass.v2c(rptStyle, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(rptName, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dt, SQuery);
                if (dt.Rows.Count > 0)
                {
                    strXml = dt.Rows[0]["XmlText"].Tostring().Trim();
                }
            }

            var controls = frm.Controls;
            // The grid receives rows type by type in this list's order; the final sort by tab
            // order decides what the user sees.
            var exceptions = new List<string>();
            exceptions.Add("TextBox");
            exceptions.Add("Label");
            exceptions.Add("ComboBox");
            exceptions.Add("ZalverioMultiCombo");
            exceptions.Add("MaskedTextBox");
            exceptions.Add("AddLessGridView");
            exceptions.Add("ZalverioDataGridView");
            exceptions.Add("DataGridView");

            // Rows.Add appends at the end and the grid is not sorted until after the loop, so this
            // counter is always the index of the row just added.
            int recno = 0;

            foreach (var exception in exceptions)
            {
                foreach (var ctrl in BaseClass.GetAllControls.GetControls(controls, exception))
                {
                    // Control.Visible reads false while a parent is hidden, so the enclosing tab
                    // page is shown first to read the control's own setting; this changes the
                    // target form.
                    if (ctrl.Parent.GetType() == typeof(TabPage))
                    {
                        ctrl.Parent.Visible = true;
                    }
                    grdConfigure.Rows.Add();
                    grdConfigure.Rows[recno].Cells[ColControlName.Name].Value = ctrl.Name;
                    // Blank captions and captions holding '/' fall back to the control name, so a
                    // text box showing "01/02" is listed by its name.
                    grdConfigure.Rows[recno].Cells[ColCaption.Name].Value = ((ctrl.Text.Trim() == "" || ctrl.Text.Trim().Contains('/') == true) ? ctrl.Name : ctrl.Text);
                    grdConfigure.Rows[recno].Cells[ColVisible.Name].Value = ctrl.Visible;
                    grdConfigure.Rows[recno].Cells[ColTabOrder.Name].Value = ctrl.TabIndex;
                    grdConfigure.Rows[recno].Cells[ColTabStop.Name].Value = ctrl.TabStop;
                    grdConfigure.Rows[recno].Cells[ColTop.Name].Value = ctrl.Top;
                    grdConfigure.Rows[recno].Cells[ColLeft.Name].Value = ctrl.Left;
                    // Exact type tests, so a control of a type derived from ZalverioTextBox or
                    // ZalverioMultiCombo gets no Format, OpenList or Mendatory value here.
                    if (ctrl.GetType() == typeof(ZalverioTextBox))
                    {
                        grdConfigure.Rows[recno].Cells[ColFormat.Name].Value = (ctrl as ZalverioTextBox).DisplayFormat;
                        grdConfigure.Rows[recno].Cells[ColMendatory.Name].Value = (ctrl as ZalverioTextBox).Mendatory;
                    }
                    if (ctrl.GetType() == typeof(ZalverioMultiCombo))
                    {
                        grdConfigure.Rows[recno].Cells[ColOpenList.Name].Value = true;
                        grdConfigure.Rows[recno].Cells[ColMendatory.Name].Value = (ctrl as ZalverioMultiCombo).Mendatory;
                    }
                    recno++;
                }
            }
            // ControlName is the key that links a row to both the live control and the saved XML,
            // so it is locked and kept in view while scrolling.
            grdConfigure.Columns[ColControlName.Name].ReadOnly = true;
            grdConfigure.Columns[ColControlName.Name].DefaultCellStyle.BackColor = Color.Gray;
            grdConfigure.Columns[ColControlName.Name].Frozen = true;
            grdConfigure.Columns[ColCaption.Name].DefaultCellStyle.BackColor = Color.Linen;
            grdConfigure.Columns[ColCaption.Name].Frozen = true;

            // Tab order cells hold integers taken from TabIndex here, so the sort is numeric and
            // not by text.
            grdConfigure.Sort(ColTabOrder, ListSortDirection.Ascending);
            // In only-save mode the saved layout is not applied, so the save that follows stores
            // the live control state.
            if (lSaveFromPropertyGrid == true)
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver here and DTDs prohibited on the reader below, external references
            // in the stored text are not resolved.
            doc.XmlResolver = null;
            if (strXml != "")
            {
                try
                {
                    doc.LoadXml(strXml);
                }
                catch (Exception ex) { return; }
                // Only the first element named after the form is read; when none exists sXml stays
                // empty and the reader finds no columns.
                XmlNodeList oNodeList = doc.GetElementsByTagName(rptName);
                string sXml = "";

                if (oNodeList.Count > 0)
                {
                    sXml = oNodeList[0].InnerXml;
                }

                // Reading as an Element fragment lets the sibling column elements be parsed
                // without a single root element around them.
                XmlTextReader oXMLReader = new XmlTextReader(sXml, XmlNodeType.Element, null);
                oXMLReader.DtdProcessing = DtdProcessing.Prohibit;
                oXMLReader.XmlResolver = null;
                try
                {
                    while (oXMLReader.Read())
                    {
                        if (oXMLReader.NodeType == XmlNodeType.Element && oXMLReader.Name == "column")
                        {
                            var ControlName = oXMLReader.GetAttribute("name");
                            // The match ignores case; saved entries naming a control that has no
                            // row are skipped.
                            DataGridViewRow drs = grdConfigure.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColControlName.Name].Value.Tostring().ToUpper() == ControlName.ToUpper()).FirstOrDefault();

                            if (drs != null)
                            {
                                string Caption = oXMLReader.GetAttribute("Caption");
                                int Visible = oXMLReader.GetAttribute("Visible").ToInt32();
                                int TabIndex = oXMLReader.GetAttribute("TabIndex").ToInt32();
                                int TabStop = oXMLReader.GetAttribute("TabStop").ToInt32();
                                int Top = oXMLReader.GetAttribute("Top").ToInt32();
                                int Left = oXMLReader.GetAttribute("Left").ToInt32();
                                string Format = oXMLReader.GetAttribute("Format");
                                int OpenList = oXMLReader.GetAttribute("OpenList").ToInt32();
                                int Mendatory = oXMLReader.GetAttribute("Mendatory").ToInt32();

                                // A matched entry replaces all nine editable cells, and the check
                                // box cells receive the integers 0 or 1 instead of booleans.
                                drs.Cells[ColCaption.Name].Value = Caption;
                                drs.Cells[ColVisible.Name].Value = Visible;
                                drs.Cells[ColTabOrder.Name].Value = TabIndex;
                                drs.Cells[ColTabStop.Name].Value = TabStop;
                                drs.Cells[ColTop.Name].Value = Top;
                                drs.Cells[ColLeft.Name].Value = Left;
                                drs.Cells[ColFormat.Name].Value = Format;
                                drs.Cells[ColOpenList.Name].Value = OpenList;
                                drs.Cells[ColMendatory.Name].Value = Mendatory;
                            }
                        }
                    }
                }
                finally
                {
                    // Runs even when a row update throws, so the reader is always closed.
                    oXMLReader.Close();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // strXml is always empty here, so the text always has the form <grid><FormName><column
            // .../>...</FormName></grid>, which Load finds by the form element name.
            String strXml = "";
            // Short-circuit evaluation means the confirmation box is never shown in only-save
            // mode.
            if (lSaveFromPropertyGrid == true || MessageBox.Show(this, "Are you sure to save Report layout ?", "Overwrite Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                StringBuilder sXML = new StringBuilder();
                if (strXml.Trim() == "")
                {
                    sXML.Append("<grid>");
                }
                sXML.Append("<" + FormName + ">");

                foreach (DataGridViewRow dr in grdConfigure.Rows)
                {
                    string XControlName = dr.Cells[ColControlName.Name].Value.Tostring();
                    string XCaption = dr.Cells[ColCaption.Name].Value.Tostring();
                    // '&' is removed first and the rest is escaped, so a caption such as "&Save
                    // <x>" is stored as "Save &lt;x&gt;".
                    XCaption = BaseClass.ReplaceString(XCaption, "&", "");
                    XCaption = System.Security.SecurityElement.Escape(XCaption);
                    // Check box cells may hold booleans from the controls or 0/1 from saved XML;
                    // both are written as 1 or 0.
                    int XVisible = dr.Cells[ColVisible.Name].Value.ToBool() == true ? 1 : 0;
                    int XTabOrder = dr.Cells[ColTabOrder.Name].Value.ToInt32();
                    int XTabStop = dr.Cells[ColTabStop.Name].Value.ToBool() == true ? 1 : 0;
                    int XTop = dr.Cells[ColTop.Name].Value.ToInt32();
                    int XLeft = dr.Cells[ColLeft.Name].Value.ToInt32();
                    // Caption and Format are escaped because they sit inside single-quoted
                    // attributes.
                    string XFormat = System.Security.SecurityElement.Escape(dr.Cells[ColFormat.Name].Value.Tostring().Trim());
                    int XOpenList = dr.Cells[ColOpenList.Name].Value.ToBool() == true ? 1 : 0;
                    int XMendatory = dr.Cells[ColMendatory.Name].Value.ToBool() == true ? 1 : 0;
                    // Form size and location are repeated on every column element; Load does not
                    // read them back.
                    int XFormWidth = frm.Width;
                    int XFormHeight = frm.Height;
                    int XLocationX = frm.Location.X;
                    int XLocationY = frm.Location.Y;
                    sXML.AppendFormat("<column name='{0}' Caption = '{1}' Visible='{2}' TabIndex = '{3}' TabStop = '{4}' Top = '{5}'  Left = '{6}' Format = '{7}' OpenList = '{8}' Mendatory = '{9}' FormWidth = '{10}' FormHeight = '{11}' LocationX = '{12}' LocationY = '{13}'/>", XControlName, XCaption, XVisible, XTabOrder, XTabStop, XTop, XLeft, XFormat, XOpenList, XMendatory, XFormWidth, XFormHeight, XLocationX, XLocationY);
                }

                sXML.Append("</" + FormName + ">");

                if (strXml.Trim() == "")
                {
                    sXML.Append("</grid>");
                }
                strXml = sXML.ToString();

                string rptName = FormName, rptStyle = FormName;

                using (DataTable dt = new DataTable())
                {
                    // An existing match only has its XmlText replaced, keeping its stored UserId;
                    // otherwise a new row is inserted for the current user.
                    string SQuery = "select isnull(UserRepXml.UserRepXmlId,0) UserRepXmlId,isnull(UserRepXml.UserId,0) UserId,isnull(UserMst.UserName,'') UserName from " + GlobalVars.gComDatabase + ".dbo.UserRepXml left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId where isnull(UserRepXml.RepName,'') = " + BaseClass.v2c(rptName, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(rptStyle, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                    BaseClass.FillTable(dt, SQuery);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching record is updated.
                        int XUserRepXmlId = dt.Rows[0]["UserRepXmlId"].ToInt32();
                        string SQuery1 = "Update " + GlobalVars.gComDatabase + ".dbo.UserRepXml set XmlText = " + BaseClass.v2c(strXml, "C") + " Where isnull(UserRepXmlId,0) = " + XUserRepXmlId.ToString();
                        BaseClass.ExecuteSQL(SQuery1);
                    }
                    else
                    {
                        string SQuery1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml ( UserId,RepName,RepStyle,XmlText,CompId)" +
                            "Values ( " + GlobalVars.gnUserID.ToString() + "," + BaseClass.v2c(rptName, "C") + "," + BaseClass.v2c(rptStyle, "C") + "," + BaseClass.v2c(strXml, "C") + "," + GlobalVars.gnCompId.ToString() + ")";
                        BaseClass.ExecuteSQL(SQuery1);
                    }
                }

                if (lSaveFromPropertyGrid == false)
                {
                    MessageBox.Show("Saved successfully", "Save");
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the first record matching form name and company whatever user stored it,
            // then closes the window.
            if (MessageBox.Show(this, "Delete this Style ?", "Alert box", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int UserId = GlobalVars.gnUserID;
                string rptName = FormName, rptStyle = FormName;
                using (DataTable dt = new DataTable())
                {
                    string SQuery = "select isnull(UserRepXmlId,0) UserRepXmlId from " + GlobalVars.gComDatabase + ".dbo.UserRepXml  where isnull(RepName,'') = " + BaseClass.v2c(rptStyle, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(rptName, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                    BaseClass.FillTable(dt, SQuery);
                    if (dt.Rows.Count > 0)
                    {
                        int XUserRepXmlId = dt.Rows[0]["UserRepXmlId"].ToInt32();
                        string SQuery1 = "delete from " + GlobalVars.gComDatabase + ".dbo.UserRepXml Where isnull(UserRepXmlId,0) = " + XUserRepXmlId.ToString();
                        BaseClass.ExecuteSQL(SQuery1);
                        MessageBox.Show("Deleted Successfully", "Deletion alert");
                    }
                }

                // Shown whether or not a record existed, after the deletion message when one did.
                MessageBox.Show("Reset Successfully done", "Contoso Tools");
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shown fires after Load, so in only-save mode the grid already holds the live control
        /// values; btnSave_Click ignores its arguments, so nulls are passed.
        /// </summary>
        private void frmFormConfigure_Shown(object sender, EventArgs e)
        {
            if (lSaveFromPropertyGrid == true)
            {
                this.Visible = false;
                btnSave_Click(null, null);
                Close();
            }
        }
    }
}
