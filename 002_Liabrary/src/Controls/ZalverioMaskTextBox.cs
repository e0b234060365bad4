/*
 * Keeps date and time entry checked and easy to drive from the keyboard. On creation, an empty box
 * with CurrentDateTime gets today or the time now. Return and the arrow keys move focus. On
 * validation, an empty mandatory box, an unreadable value or a date outside the GlobalVars
 * financial year cancels the leave with a message. Entering and leaving recolor the box from
 * GlobalVars.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Masked box for dates ("00/00/0000") and times ("00:00"). With CurrentDateTime an empty box
    /// starts with today or the time now; on validation a date must be a real date and, with
    /// FYValidating, inside the financial year.
    /// </summary>
    public class ZalverioMaskTextBox : MaskedTextBox
    {
        #region "New Properties"
        enumDataType m_DataType = enumDataType.Date;
        [Category("ZalverioSolution")]
        public enumDataType DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        string m_DisplayFormat = "";
        [Category("ZalverioSolution")]
        public string DisplayFormat
        {
            get { return m_DisplayFormat; }
            set { m_DisplayFormat = value; }
        }
        bool m_CurrentDateTime;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool CurrentDateTime
        {
            get { return m_CurrentDateTime; }
            set { m_CurrentDateTime = value; }
        }
        bool m_Mendatory;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Mendatory
        {
            get { return m_Mendatory; }
            set { m_Mendatory = value; }
        }
        bool m_FYValidating;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool FYValidating
        {
            get { return m_FYValidating; }
            set { m_FYValidating = value; }
        }
        #endregion
        #region Constructor
        public ZalverioMaskTextBox()
        {
            BackColor = Color.White;
        }
        public ZalverioMaskTextBox(IContainer container)
        {
            container.Add(this);
            BackColor = Color.White;
        }
        #endregion
        private bool IsEmpty
        {
            // A mask counts as empty when no edit position holds a character, so the literal
            // slashes and colons of "00/00/0000" don't make it filled; without a provider, the
            // text is stripped of separators and spaces instead.
            get { return MaskedTextProvider != null ? MaskedTextProvider.AssignedEditPositionCount == 0 : Text.Replace("/", "").Replace(":", "").Replace("-", "").Replace(" ", "").Trim() == ""; }
        }
        #region "Ovveride Methods"
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // DesignMode is checked so the designer never writes the current date into the form's
            // saved Text; a box already holding a value keeps it.
            if (!DesignMode && m_CurrentDateTime && IsEmpty)
            {
                Text = m_DataType == enumDataType.Time ? DateTime.Now.ToString("HH:mm") : DateTime.Today.ToShortDateString();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return is compared as KeyData, so it matches only with no modifier and Shift+Return
            // falls through to the base; Down and Up are compared as KeyCode and match with Shift
            // too.
            if (!e.Control && e.KeyData == Keys.Return | e.KeyCode == Keys.Down | e.KeyCode == Keys.Up)
            {
                if (FindForm() != null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // Focus moves forward for Return and Down and backward for Up or Shift+Down;
                    // SuppressKeyPress stops the key from also reaching the mask.
                    FindForm().SelectNextControl(this, (e.Shift == false && e.KeyCode != Keys.Up), true, true, true);
                }
            }
            base.OnKeyDown(e);
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            // Disabled or read-only boxes are never checked, so a value set there by code passes
            // as it is.
            if (Enabled && !ReadOnly)
            {
                if (IsEmpty)
                {
                    if (m_Mendatory)
                    {
                        // The first three characters of the control name are dropped for the
                        // message, so a box named txtBillDate reports "BillDate"; names of three
                        // characters or fewer are shown whole.
                        MessageBox.Show((Name.Length > 3 ? Name.Substring(3, Name.Length - 3) : Name) + " Is Mendatory ", "ZalverioSolutions");
                        // Cancel keeps focus in the box; returning here skips base.OnValidating,
                        // so the form's Validating handlers don't run for a rejected value.
                        e.Cancel = true;
                        return;
                    }
                }
                else if (m_DataType == enumDataType.Date)
                {
                    DateTime dt;
                    // The text is parsed with the current culture, so the mask's day and month
                    // order must match it; a half-typed mask fails here.
                    if (!DateTime.TryParse(Text, out dt))
                    {
                        MessageBox.Show("Invalid Date", "ZalverioSolutions");
                        e.Cancel = true;
                        return;
                    }
                    // Both bounds are taken as whole days, so any date on the last day passes even
                    // if FyEndDate carries a time of day.
                    if (m_FYValidating && (dt < GlobalVars.FyStartDate.Date || dt > GlobalVars.FyEndDate.Date))
                    {
                        MessageBox.Show("Date is not in the financial year " + GlobalVars.FyStartDate.ToShortDateString() + " To " + GlobalVars.FyEndDate.ToShortDateString(), "ZalverioSolutions");
                        e.Cancel = true;
                        return;
                    }
                }
                else if (m_DataType == enumDataType.Time)
                {
                    DateTime dt;
                    // Accepts 24-hour text and 12-hour text with an AM/PM marker, each with one or
                    // two hour digits.
                    if (!DateTime.TryParseExact(Text, new string[] { "HH:mm", "H:mm", "hh:mm tt", "h:mm tt" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    {
                        MessageBox.Show("Invalid Time", "ZalverioSolutions");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            base.OnValidating(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlEnterColor;
            this.ForeColor = GlobalVars.gCtrlEnterForeColor;
            base.OnEnter(e);
            // Queued with BeginInvoke so the select-all runs after the focus change has finished;
            // otherwise the caret would stay where it landed.
            BeginInvoke((Action)(() => { SelectionStart = 0; SelectionLength = Text.Length; }));
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlLeaveColor;
            this.ForeColor = GlobalVars.gCtrlLeaveForeColor;
            base.OnLeave(e);
        }
        #endregion
    }
}
