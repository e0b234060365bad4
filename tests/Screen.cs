using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;

namespace Tests
{
    /// <summary>What the tests do on a screen: read its controls by name, let its events run, press its navigator's buttons.</summary>
    internal static class Screen
    {
        /// <summary>The field of that name on the screen's class or the classes it derives from.</summary>
        public static T Field<T>(object frm, string name)
        {
            Type t = frm.GetType();
            while (t != null)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) { return (T)fi.GetValue(frm); }
                t = t.BaseType;
            }
            throw new ArgumentException(name);
        }

        /// <summary>Lets the posted events and the timers of the screen run a while.</summary>
        public static void Settle()
        {
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        /// <summary>A main window for the screens, as frmMDI is.</summary>
        public static Form Mdi()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            return mdi;
        }

        /// <summary>
        /// Types into a grid cell as a user does: the cell made current (as a click makes it), its
        /// edit begun, the text put in its editing control, then the key pressed there, handed on
        /// through the control's and the grid's own key handling as the message loop hands it.
        /// </summary>
        public static void TypeCell(DataGridView grd, string col, int row, string text, Keys key = Keys.Tab)
        {
            grd.Focus();
            grd.CurrentCell = grd[col, row];
            grd.BeginEdit(true);
            if (grd.EditingControl == null) { throw new InvalidOperationException("no edit in " + col); }
            ComboBox cbo = grd.EditingControl as ComboBox;
            if (cbo != null && cbo.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // A list takes no text: its letters are typed one by one.
                foreach (char c in text) { Send(cbo, Message.Create(cbo.Handle, 0x102, (IntPtr)c, IntPtr.Zero)); }
            }
            else
            {
                grd.EditingControl.Text = text;
            }
            Key(grd.EditingControl, key);
        }

        /// <summary>A key pressed in the control: pre-processed (dialog keys), else sent to its window.</summary>
        public static void Key(Control ctl, Keys key, bool settle = true)
        {
            Message m = Message.Create(ctl.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (ctl.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            {
                Send(ctl, m);
            }
            if (settle) { Settle(); }
        }

        /// <summary>A click of the left mouse button on the line's row header (its top found by HitTest), sent to the grid's window.</summary>
        public static void ClickRowHeader(DataGridView grd, int row)
        {
            int x = grd.RowHeadersWidth / 2;
            int y = Enumerable.Range(0, grd.Height).First(i => grd.HitTest(x, i).Type == DataGridViewHitTestType.RowHeader && grd.HitTest(x, i).RowIndex == row) + 2;
            IntPtr at = (IntPtr)((y << 16) | x);
            Send(grd, Message.Create(grd.Handle, 0x201, (IntPtr)1, at));
            Send(grd, Message.Create(grd.Handle, 0x202, IntPtr.Zero, at));
            Settle();
        }

        private static void Send(Control ctl, Message m)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { m });
        }

        public static void Click(frmNavigation frm, string button)
        {
            ((ToolStripButton)frm.bindingNavigator.Items[button]).PerformClick();
            Settle();
        }
    }

    /// <summary>Runs an action before each message the loop handles (modal loops too).</summary>
    internal class DialogAnswerer : IMessageFilter
    {
        private readonly Action action;
        public DialogAnswerer(Action action) { this.action = action; }
        public bool PreFilterMessage(ref Message m)
        {
            action();
            return false;
        }
    }
}
