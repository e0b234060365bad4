using System;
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
