/*
 * A Windows Forms text box whose typed characters, alignment and display format follow DataType.
 * Enter and the arrow keys move focus between controls, and F12 opens a pick list loaded from the
 * HotKeyMst table. When the box loses focus it checks that mandatory fields are filled, that the
 * value exists in the host form's entity table, and that it is unique through BaseForm. m_DataType
 * is the shared switch read by OnKeyPress, OnKeyDown and OnValidating, and DisplayFormat also sets
 * how many decimals OnKeyPress allows. While a form named "PropertyGrid" is open, the box can be
 * dragged with the mouse, and a click binds it to that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Reflection;

namespace Liabrary
{
    public class ZalverioTextBox : TextBox
    {
        #region "New Properties"
        /// <summary>
        /// The base CharacterCasing changes only when this setter runs, so the Upper start value
        /// here has no effect until something assigns the property.
        /// </summary>
        CharacterCasing m_CharacterCasing = CharacterCasing.Upper;
        [Category("ZalverioSolution")]
        [DefaultValue(typeof(CharacterCasing), "Text")]
        public CharacterCasing Charactercasing
        {
            get { return m_CharacterCasing; }
            set { m_CharacterCasing = value; CharacterCasing = Charactercasing; }
        }

        /// <summary>
        /// Read by OnKeyPress to filter keys, by OnKeyDown to decide whether F12 opens the pick
        /// list, and by OnValidating to choose the mandatory test.
        /// </summary>
        enumDataType m_DataType;
        [Category("ZalverioSolution")]
        [DefaultValue(typeof(enumDataType), "Text")]
        [Description("This is the property description.")]
        public enumDataType DataType
        {
            get
            { return m_DataType; }
            // The setter overwrites DisplayFormat every time, so a custom DisplayFormat must be
            // assigned after DataType or it is lost.
            set
            {
                m_DataType = value;
                switch (m_DataType)
                {
                    case enumDataType.NumericOnly:
                        TextAlign = HorizontalAlignment.Right;
                        // N0 gives a right-aligned integer format; OnKeyPress then reads the
                        // format's last character as the decimal limit.
                        DisplayFormat = "N0";
                        break;
                    case enumDataType.AlphabetNumeric:
                    case enumDataType.AlphabetOnly:
                    case enumDataType.Normal:
                        TextAlign = HorizontalAlignment.Left;
                        DisplayFormat = "";
                        break;
                    default:
                        TextAlign = HorizontalAlignment.Left;
                        DisplayFormat = "";
                        break;

                }
            }
        }
        /// <summary>
        /// OnKeyPress uses the last character of this string, when it is numeric, as the maximum
        /// number of digits after the decimal point.
        /// </summary>
        string m_DisplayFormat = "";
        [Category("ZalverioSolution")]
        [DefaultValue(typeof(string), "Text")]
        public string DisplayFormat
        {
            get { return m_DisplayFormat; }
            set { m_DisplayFormat = value; }
        }
        string m_ToolTip = "";
        [Category("ZalverioSolution")]
        [DefaultValue(typeof(string), "Text")]
        public string ToolTip
        {
            get { return m_ToolTip; }
            set { m_ToolTip = value; }
        }
        /// <summary>
        /// Only NumericOnly and AlphabetNumeric boxes read this; it adds '-' to the allowed
        /// characters, at position 0 only.
        /// </summary>
        bool m_AllowNegative;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool AllowNegative
        {
            get { return m_AllowNegative; }
            set { m_AllowNegative = value; }
        }

        /// <summary>
        /// When set, OnValidating cancels the focus change on an empty value; for NumericOnly, a
        /// value that converts to zero also counts as empty.
        /// </summary>
        bool m_Mendatory;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Mendatory
        {
            get { return m_Mendatory; }
            set { m_Mendatory = value; }
        }

        bool m_Increment = false;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Increment
        {
            get { return m_Increment; }
            set { m_Increment = value; }
        }

        bool m_Unique;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Unique
        {
            get { return m_Unique; }
            set { m_Unique = value; }
        }
        /// <summary>
        /// When set, OnValidating looks the trimmed text up with BaseClass.FindByPrimKey and
        /// cancels if nothing is found.
        /// </summary>
        bool m_ExistOrNot;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool ExistOrNot
        {
            get { return m_ExistOrNot; }
            set { m_ExistOrNot = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent sets a Verdana font; the constructor then replaces it with Consolas
        /// 11 bold, which is the font the box actually shows.
        /// </summary>
        public ZalverioTextBox()
        {
            InitializeComponent();
            BackColor = Color.White;
            Font = new Font("Consolas", 11, FontStyle.Bold);
        }
        public ZalverioTextBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            BackColor = Color.White;
            Font = new Font("Consolas", 11, FontStyle.Bold);
        }
        #endregion
        #region "Ovveride Methods"
        /// <summary>
        /// Walks the form's tab order from this control and skips controls whose TabStop is false;
        /// it stops when GetNextControl returns null, and then selects nothing.
        /// </summary>
        private void ToNextControl(bool Forward)
        {
            Control c = FindForm().GetNextControl(this, Forward);
            while (c != null && !c.TabStop)
                c = FindForm().GetNextControl(c, Forward);
                
            if (c != null)
            {
                c.Select();
                c.Focus();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // & binds tighter than |, so the Ctrl test applies only to Return; Down and Up, or
                // the listed key combination, move focus even when Ctrl is held.
                if (!e.Control & e.KeyData == Keys.Return | e.KeyCode == Keys.Down | e.KeyCode == Keys.Up | e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift))
                {
                    if (FindForm() != null)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        // Focus moves backward when Shift is held or the key is Up, and forward in
                        // every other case; suppressing the key stops a beep and a newline.
                        FindForm().SelectNextControl(this, (e.Shift==false && e.KeyCode!=Keys.Up), true, true, true);
                    }
                }
                // The pick list is offered only to text-type boxes; NumericOnly boxes ignore F12.
                if (!e.Control & e.KeyData == Keys.F12)
                {
                    if (DataType == enumDataType.AlphabetNumeric || DataType == enumDataType.AlphabetOnly || DataType == enumDataType.Normal)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Rows marked IsCommon = 'Y', or whose FormName equals the host form's
                            // name, become menu entries ordered by name.
                            string qry = "Select isnull(HotKeyName,'') HotKeyName from " + GlobalVars.gComDatabase
                            + ".dbo.HotKeyMst where isnull(IsCommon,'') = 'Y' or isnull(FormName,'') = " 
                            + BaseClass.v2c(FindForm().Name,"C")+" order by isnull(HotKeyName,'')";
                            BaseClass.FillTable(dt, qry);
                            ContextMenu menu = new ContextMenu();

                            int i = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                menu.MenuItems.Add(Extension.Tostring(dr["HotKeyName"]));
                                // Indexing with i reaches the item that was just added, because
                                // items are appended in the same order the rows are read.
                                menu.MenuItems[i].Click += new EventHandler(HotKey_Click);
                                i++;
                            }
                            FindForm().ContextMenu = menu;
                            Rectangle bRc = this.Bounds;
                            Point loc = bRc.Location;
                            // The menu becomes the form's ContextMenu and opens at this box's
                            // Location, taken from Bounds.
                            FindForm().ContextMenu.Show(FindForm(), loc);
                        }
                    }
                }
                // When anything above throws, the catch shows a message and base.OnKeyDown is
                // skipped for that key.
                base.OnKeyDown(e);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message + "\nOn key down in ZalverioTextbox", "Contoso Office"); }
        }

        /// <summary>
        /// Replaces the whole text with the chosen hot key name and puts the caret after it.
        /// </summary>
        private void HotKey_Click(object sender, EventArgs e)
        {
            MenuItem menu = (MenuItem)sender;
            this.Text = menu.Text;
            if (this.Text.Length > 0)
            {
                this.SelectionStart = this.Text.Length;
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            try
            {
                switch (m_DataType)
                {
                    case enumDataType.NumericOnly:
                        string strNegativeAllow;
                        strNegativeAllow = m_AllowNegative == true ? @"-" : "";
                        // Inside the character class, \b is backspace, so editing keys pass the
                        // filter; '-' joins the class only when AllowNegative is set.
                        e.Handled = !System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[0-9" + strNegativeAllow + @".\b=]");
                        if (m_AllowNegative && e.KeyChar == '-')
                        {
                            // A minus is accepted only at caret position 0 and only when the text
                            // has no minus yet.
                            e.Handled = this.Text.Trim().IndexOf("-") > -1 || this.SelectionStart > 0;
                        }
                        if (e.KeyChar == '.')
                        {
                            // A second decimal point is refused unless text is selected, since
                            // typing then replaces the selection, which may contain the existing
                            // point.
                            e.Handled = this.Text.Trim().IndexOf(".") > -1;
                            if (SelectedText.Trim().Length > 0)
                                e.Handled = false;
                        }
                        // The decimal limit applies only while typing after an existing point,
                        // with at most one character selected, and only when DisplayFormat ends in
                        // a digit.
                        if (this.Text.Trim().IndexOf(".") > -1 && this.SelectionStart > this.Text.IndexOf(".") && SelectedText.Length <= 1 && Extension.IsNumeric(Extension.Right(DisplayFormat, 1).ToString()) && e.Handled == false)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[0-9]"))
                            {
                                int ExistingDecimalPlaces = 0;
                                // The fraction length is read from the number re-formatted with
                                // the invariant culture, so the separator is always '.'; a zero
                                // fraction leaves the count at 0 and the digit is allowed.
                                string[] tstr=Extension.ToDouble(Text).ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                                if (tstr.Length > 1 && Extension.ToInt32(tstr[1]) > 0)
                                {
                                    ExistingDecimalPlaces = Extension.ToDouble(Text).ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.')[1].Length;
                                    int ProposedDecimalPlaces = Extension.ToInt32(Extension.Right(DisplayFormat, 1));
                                    // With DisplayFormat "N2" and text "12.05", the existing
                                    // fraction is "05", giving 2 places; 2 >= 2, so a third
                                    // decimal digit is refused.
                                    if (ExistingDecimalPlaces >= ProposedDecimalPlaces)
                                    {
                                        e.Handled = true;
                                    }
                                }
                            }
                        }
                        break;
                    case enumDataType.AlphabetOnly:
                        // Letters, space and backspace only.
                        e.Handled = !System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[a-zA-Z\b ]");
                        break;
                    case enumDataType.AlphabetNumeric:
                        string strNegativeAllowAN;
                        strNegativeAllowAN = m_AllowNegative == true ? @"-" : "";
                        e.Handled = !System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[a-zA-Z0-9" + strNegativeAllowAN + @".\b=]");
                        if (m_AllowNegative && e.KeyChar == '-')
                        {
                            e.Handled = this.Text.Trim().IndexOf("-") > -1 || this.SelectionStart > 0;
                        }
                        if (e.KeyChar == '.')
                        {
                            // In AlphabetNumeric boxes a point passes only at caret position 0.
                            e.Handled = this.SelectionStart > 0;
                        }
                        break;
                    case enumDataType.Normal:
                        break;
                }
                base.OnKeyPress(e);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message + "\nOn key press in ZalverioTextbox", "Contoso Office"); }
        }

        /// <summary>
        /// Each check below cancels validation and returns at once, so focus stays in the box;
        /// later checks and base.OnValidating run only when all earlier ones pass.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.Enabled && m_Mendatory && this.DataType == enumDataType.NumericOnly && Extension.ToDouble(Text) == 0)
            {
                // The label drops the first three characters of Name, so a box named "txtCode"
                // reports "Code".
                MessageBox.Show(Name.Substring(3, Name.Length - 3) + " Is Mendatory ", "ZalverioSolutions");
                e.Cancel = true;
                return;
            }

            if (this.Enabled && m_Mendatory && (this.DataType == enumDataType.AlphabetOnly || this.DataType == enumDataType.AlphabetNumeric || this.DataType == enumDataType.Normal))
            {
                if (Extension.Tostring(this.Text).Trim() == "")
                {
                    MessageBox.Show(Name.Substring(3, Name.Length - 3) + " Is Mendatory ", "ZalverioSolutions");
                    e.Cancel = true;
                    return;
                }
            }
            //Check exist
            if (this.Enabled && ExistOrNot && this.Text.Trim() != "")
            {
                // The existence check needs the host form to expose an EntityName property;
                // without one the method returns early, skipping the uniqueness check and
                // base.OnValidating.
                var t2 = FindForm().GetType().GetProperty("EntityName");
                if (t2 == null) { return; }
                // The column name is Name minus its first three characters, and In_AllDatabase
                // chooses between the current and the common database.
                string curFieldName = this.Name.Remove(0,3);
                string curEntityName = t2.GetValue(FindForm(), null).ToString();
                t2 = FindForm().GetType().GetProperty("In_AllDatabase");
                bool In_Curdatabase = Extension.ToBool(t2.GetValue(FindForm(), null));
                string path = In_Curdatabase ? GlobalVars.gCurDatabase : GlobalVars.gComDatabase;

                object obj = BaseClass.FindByPrimKey(curEntityName, curFieldName, this.Text.Trim(), path, "");
                if (obj == null && ExistOrNot == true)
                {
                    MessageBox.Show("This value not found in database", "Contoso Office");
                    e.Cancel = true;
                    return;
                }
            }
            if (this.Enabled && Unique && this.Text.Trim() != "")
            {
                // The cast requires the host form to derive from BaseForm.
                if (((BaseForm)FindForm()).CheckUniq(this) == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
            
            base.OnValidating(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // The leave colours, and the base call, apply only when BackColor is not already the
            // leave colour.
            if (this.BackColor != GlobalVars.gCtrlLeaveColor)
            {
                this.BackColor = GlobalVars.gCtrlLeaveColor;
                this.ForeColor = GlobalVars.gCtrlLeaveForeColor;
                base.OnLeave(e);
            }
        }
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlEnterColor;
            this.ForeColor = GlobalVars.gCtrlEnterForeColor;
            // Selecting all text on entry lets the next keystroke replace the whole value.
            this.SelectAll();
            base.OnEnter(e);
        }
        /// <summary>
        /// Where the left button went down, in the control's own coordinates; OnMouseMove uses it
        /// as the drag offset.
        /// </summary>
        Point MouseDownLocation;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == "PropertyGrid")
                    {
                        // e.X is relative to the box, so pressing at X=10 and moving to X=15
                        // shifts Left by 5, keeping the grab point under the cursor.
                        this.Left = e.X + this.Left - MouseDownLocation.X;
                        this.Top = e.Y + this.Top - MouseDownLocation.Y;
                    }
                }
            }
            base.OnMouseMove(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Binds the first open form named "PropertyGrid" to this box and shows its name and
            // text there.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "PropertyGrid")
                {
                    ((frmPropertyGrid)frm).propertyGrid1.SelectedObject = this;
                    ((frmPropertyGrid)frm).lblControl.Text = "Name : " + this.Name;
                    ((frmPropertyGrid)frm).lblText.Text = "Text : " + this.Text;
                    break;
                }
            }
            base.OnMouseClick(e);
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox1;
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 25);
            this.textBox1.TabIndex = 0;
            this.BackColor = Color.White;
            this.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.EnabledChanged += new System.EventHandler(this.ZalverioTextBox_EnabledChanged);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs on every enable or disable; it restores the white background and the Consolas font,
        /// and stops early while the control is being disposed.
        /// </summary>
        private void ZalverioTextBox_EnabledChanged(object sender, EventArgs e)
        {
            if (Disposing) { return; }
            this.BackColor = Color.White;
            // Mono can leave the caret past the text after a click (right of a one-letter box's
            // letter), and then throws in its caret alignment when the font is set.
            if (this.SelectionStart > this.Text.Length) { this.SelectionStart = this.Text.Length; }
            this.Font = new Font("Consolas", 11, FontStyle.Bold);
        }
    }
}
