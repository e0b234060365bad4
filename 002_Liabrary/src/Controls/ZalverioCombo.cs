using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Combo box that fills itself from SQLQuery in the database named by Database, moves on with
    /// Return and opens the master form named by FormName_WithDll with F3.
    /// </summary>
    public class ZalverioCombo : ComboBox
    {
        /// <summary>
        /// An empty text leaves no item chosen, as on .NET: Mono kept the chosen item under the empty text, so a
        /// screen choosing that item again changed nothing (frmJvEntry's Mode of a new credit note saved blank).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value) && SelectedIndex >= 0)
                {
                    SelectedIndex = -1;
                }
                base.Text = value;
            }
        }

        #region "New Properties"
        enumDatabase m_Database = enumDatabase.CurrentDb;
        [Category("ZalverioSolution")]
        public enumDatabase Database
        {
            get { return m_Database; }
            set { m_Database = value; }
        }
        string m_EntityName = "";
        [Category("ZalverioSolution")]
        public string EntityName
        {
            get { return m_EntityName; }
            set { m_EntityName = value; }
        }
        List<string> m_SQLQuery = new List<string>();
        [Category("ZalverioSolution")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> SQLQuery
        {
            get { return m_SQLQuery; }
            set { m_SQLQuery = value ?? new List<string>(); }
        }
        string m_FormName_WithDll = "";
        [Category("ZalverioSolution")]
        public string FormName_WithDll
        {
            get { return m_FormName_WithDll; }
            set { m_FormName_WithDll = value; }
        }
        #endregion
        #region Constructor
        public ZalverioCombo()
        {
            BackColor = Color.White;
        }
        public ZalverioCombo(IContainer container)
        {
            container.Add(this);
            BackColor = Color.White;
        }
        #endregion
        #region "Ovveride Methods"
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && DataSource == null && Items.Count == 0 && SQLQuery.Count > 0)
            {
                ComboQuery.Fill(this, SQLQuery, Database);
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Control && e.KeyCode == Keys.Return && !DroppedDown)
            {
                if (FindForm() != null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    FindForm().SelectNextControl(this, !e.Shift, true, true, true);
                }
            }
            if (e.KeyCode == Keys.F3 && FormName_WithDll.Trim() != "")
            {
                ComboQuery.OpenMaster(FormName_WithDll, this);
            }
            base.OnKeyDown(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlEnterColor;
            this.ForeColor = GlobalVars.gCtrlEnterForeColor;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlLeaveColor;
            this.ForeColor = GlobalVars.gCtrlLeaveForeColor;
            base.OnLeave(e);
        }
        #endregion
    }

    /// <summary>
    /// Query and master-form handling shared by the combo controls and the combo column.
    /// </summary>
    internal static class ComboQuery
    {
        /// <summary>
        /// Joins the query lines and points the CurrDb. and MainDb. prefixes at the databases:
        /// CurrDb. is the current year's database, or the common one when Database is Common;
        /// MainDb. is always the common database.
        /// </summary>
        internal static string BuildSql(List<string> lines, enumDatabase database)
        {
            string sql = string.Join(" ", lines);
            string curDb = (database == enumDatabase.Common ? GlobalVars.gComDatabase : GlobalVars.gCurDatabase) + ".dbo.";
            sql = System.Text.RegularExpressions.Regex.Replace(sql, @"\bCurrDb\.", curDb, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            sql = System.Text.RegularExpressions.Regex.Replace(sql, @"\bMainDb\.", GlobalVars.gComDatabase + ".dbo.", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return sql;
        }

        internal static void Fill(ComboBox combo, List<string> lines, enumDatabase database)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, BuildSql(lines, database));
            string display = combo.DisplayMember, value = combo.ValueMember;
            combo.DataSource = dt;
            combo.DisplayMember = display;
            combo.ValueMember = value;
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the master form "Namespace.FormName" found in the loaded assemblies, handing it
        /// the control whose list it adds to when its constructor takes one.
        /// </summary>
        internal static void OpenMaster(string formName, object control)
        {
            Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(formName.Trim(), false, true)).FirstOrDefault(x => x != null);
            if (t == null)
            {
                MessageBox.Show("Form " + formName + " not found", "Contoso Office");
                return;
            }
            ConstructorInfo ci = t.GetConstructor(new Type[] { control.GetType() });
            Form frm = (Form)(ci != null ? ci.Invoke(new object[] { control }) : Activator.CreateInstance(t));
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }
    }
}
