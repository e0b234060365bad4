using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    public partial class BaseClass
    {
        /// <summary>
        /// The mode of an entry screen, as held in frmNavigation.nAddEditMode.
        /// </summary>
        public enum AddEditMode
        {
            VIEW_MODE = 0,
            ADD_MODE = 1,
            EDIT_MODE = 2
        }

        /// <summary>
        /// The same modes as plain numbers, to compare with nAddEditMode without a cast.
        /// </summary>
        public static class EnumAddEditMode
        {
            public const int VIEW = 0;
            public const int ADD = 1;
            public const int EDIT = 2;
        }

        /// <summary>
        /// A value written into SQL text: "C" a quoted string, "D" a quoted date (NULL when blank or
        /// not a date), "N" a number (NULL when blank or zero, as for an empty link to a master).
        /// </summary>
        public static string v2c(string value, string type)
        {
            string str = Extension.Tostring(value);
            switch (Extension.Tostring(type).Trim().ToUpper())
            {
                case "D":
                    if (!Extension.IsDate(str.Trim()))
                    {
                        return "NULL";
                    }
                    DateTime date = Extension.ToDateTime(str.Trim());
                    if (date.Year < 1900)
                    {
                        return "NULL";
                    }
                    if (date.TimeOfDay.Ticks == 0)
                    {
                        return "'" + date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    }
                    return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                case "N":
                    double num = Extension.ToDouble(str);
                    if (num == 0)
                    {
                        return "NULL";
                    }
                    return num.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return "'" + str.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Adds the rows of the query to the table. An error of the server is shown to the user
        /// and leaves the table as it was.
        /// </summary>
        public static void FillTable(DataTable dataTable, string selectQuery)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(selectQuery, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.CommandTimeout = 300;
                    da.Fill(dataTable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs a command (insert, update, delete, DDL). An error of the server is shown to the user.
        /// </summary>
        public static void ExecuteSQL(string strSql)
        {
            ExecuteSQL(strSql, null);
        }

        private static bool ExecuteSQL(string strSql, List<SqlParameter> parameters)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(strSql, con))
                {
                    cmd.CommandTimeout = 300;
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters.ToArray());
                    }
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public static DataTable FillTable(string selectQuery, List<SqlParameter> parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(selectQuery, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.CommandTimeout = 300;
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters.ToArray());
                    }
                    da.Fill(dataTable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dataTable;
        }

        public static string ReplaceString(string source, string find, string replace)
        {
            string str = Extension.Tostring(source);
            if (string.IsNullOrEmpty(find))
            {
                return str;
            }
            return str.Replace(find, Extension.Tostring(replace));
        }

        /// <summary>
        /// Opens a screen by its full name ("Reports.RepSaleBill", "Transaction.frmSaleMst") as a
        /// child of the MDI window. Entry is handed to the screen as Param_NewInstance and the menu
        /// item's name as MenuName; args, when given, go to the screen's constructor. A screen that
        /// is open already with the same entry is brought to the front.
        /// </summary>
        public static void OpenChildForm(Form parent, string formName, string entry, object[] args, string menuName)
        {
            Type type = FindFormType(formName);
            if (type == null)
            {
                MessageBox.Show("The screen " + Extension.Tostring(formName) + " is not found in this program.", GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form mdiParent = null;
            if (parent != null)
            {
                mdiParent = parent.IsMdiContainer ? parent : parent.MdiParent;
            }
            if (mdiParent != null)
            {
                foreach (Form child in mdiParent.MdiChildren)
                {
                    if (child.GetType() == type && (!(child is BaseForm) || ((BaseForm)child).Param_NewInstance == Extension.Tostring(entry)) && args == null)
                    {
                        if (child.WindowState == FormWindowState.Minimized)
                        {
                            child.WindowState = FormWindowState.Normal;
                        }
                        child.Activate();
                        return;
                    }
                }
            }
            Form frm;
            try
            {
                frm = (Form)(args == null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, args));
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show("The screen " + formName + " could not be opened.\n" + inner.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (frm is BaseForm)
            {
                ((BaseForm)frm).Param_NewInstance = Extension.Tostring(entry);
                ((BaseForm)frm).MenuName = Extension.Tostring(menuName);
            }
            if (mdiParent != null)
            {
                frm.MdiParent = mdiParent;
            }
            frm.Show();
            frm.Activate();
        }

        private static Type FindFormType(string formName)
        {
            string name = Extension.Tostring(formName).Trim();
            if (name == "")
            {
                return null;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name, false, true);
                if (type != null && typeof(Form).IsAssignableFrom(type))
                {
                    return type;
                }
            }
            // A part that no screen has touched yet is not loaded: its assembly bears the name of
            // its namespace (Reports, Transaction).
            int nDot = name.IndexOf('.');
            if (nDot > 0)
            {
                try
                {
                    Assembly assembly = Assembly.Load(name.Substring(0, nDot));
                    Type type = assembly.GetType(name, false, true);
                    if (type != null && typeof(Form).IsAssignableFrom(type))
                    {
                        return type;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the user only the menu items given to him in UserDtl (common database); an admin
        /// user sees them all. A menu whose items are all hidden is hidden too.
        /// </summary>
        public static void FillMenu(MenuStrip menuStrip)
        {
            if (menuStrip == null || GlobalVars.IsAdminUser)
            {
                return;
            }
            string strSql = "Select isnull(MenuName,'') MenuName from " + GlobalVars.gComDatabase + ".dbo.UserDtl where isnull(UserId,0) = @UserId";
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@UserId", GlobalVars.gnUserID) });
            HashSet<string> allowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow dr in dt.Rows)
            {
                allowed.Add(Extension.Tostring(dr["MenuName"]).Trim());
            }
            foreach (ToolStripItem item in menuStrip.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    SetMenuVisible((ToolStripMenuItem)item, allowed);
                }
            }
        }

        private static bool SetMenuVisible(ToolStripMenuItem item, HashSet<string> allowed)
        {
            bool lVisible;
            List<ToolStripMenuItem> children = item.DropDownItems.OfType<ToolStripMenuItem>().ToList();
            if (children.Count == 0)
            {
                lVisible = allowed.Contains(Extension.Tostring(item.Name).Trim());
            }
            else
            {
                lVisible = false;
                foreach (ToolStripMenuItem child in children)
                {
                    if (SetMenuVisible(child, allowed))
                    {
                        lVisible = true;
                    }
                }
            }
            item.Visible = lVisible;
            return lVisible;
        }

        /// <summary>
        /// The menu items of the MDI window, kept in MenuMst of the common database so that rights
        /// can be given on them.
        /// </summary>
        public static class GetAllMenuStripItems
        {
            public static void UpdateMenuMstTable(MenuStrip menuStrip)
            {
                if (menuStrip == null)
                {
                    return;
                }
                int nOrder = 0;
                foreach (ToolStripItem item in menuStrip.Items)
                {
                    if (item is ToolStripMenuItem)
                    {
                        UpdateMenuItem((ToolStripMenuItem)item, "", ref nOrder);
                    }
                }
            }

            private static void UpdateMenuItem(ToolStripMenuItem item, string parentName, ref int nOrder)
            {
                if (Extension.Tostring(item.Name).Trim() != "")
                {
                    nOrder++;
                    string strSql = "if exists (Select MenuName from " + GlobalVars.gComDatabase + ".dbo.MenuMst where MenuName = @MenuName) " +
                                    " Update " + GlobalVars.gComDatabase + ".dbo.MenuMst set MenuText = @MenuText, ParentName = @ParentName, MenuOrder = @MenuOrder where MenuName = @MenuName " +
                                    " else Insert into " + GlobalVars.gComDatabase + ".dbo.MenuMst (MenuName,MenuText,ParentName,MenuOrder) values (@MenuName,@MenuText,@ParentName,@MenuOrder)";
                    List<SqlParameter> parameters = new List<SqlParameter>
                    {
                        new SqlParameter("@MenuName", item.Name.Trim()),
                        new SqlParameter("@MenuText", Extension.Tostring(item.Text).Replace("&", "").Trim()),
                        new SqlParameter("@ParentName", parentName),
                        new SqlParameter("@MenuOrder", nOrder)
                    };
                    if (!ExecuteSQL(strSql, parameters))
                    {
                        return;
                    }
                }
                foreach (ToolStripItem child in item.DropDownItems)
                {
                    if (child is ToolStripMenuItem)
                    {
                        UpdateMenuItem((ToolStripMenuItem)child, Extension.Tostring(item.Name).Trim(), ref nOrder);
                    }
                }
            }
        }

        /// <summary>
        /// The value of FieldName in the first row of EntityName (in the database Path) where it
        /// equals Value and the extra condition (" And ...") holds; null when there is none.
        /// </summary>
        public static object FindByPrimKey(string EntityName, string FieldName, object Value, string Path, string Condition)
        {
            string strSql = "Select top 1 " + FieldName + " from " + Path + ".dbo." + EntityName + " where " + FieldName + " = @Value " + Extension.Tostring(Condition);
            object value = Value is string ? (object)Extension.Tostring(Value) : (Value ?? DBNull.Value);
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@Value", value) });
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0];
            }
            return null;
        }

        public static bool FindInList(List<string> list, string item)
        {
            if (list == null)
            {
                return false;
            }
            return list.Any(s => string.Equals(Extension.Tostring(s).Trim(), Extension.Tostring(item).Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The row of the list whose first field is the name given; null when none.</summary>
        public static string[] FindInList(List<string[]> list, string item)
        {
            if (list == null)
            {
                return null;
            }
            return list.FirstOrDefault(s => s != null && s.Length > 0 && string.Equals(Extension.Tostring(s[0]).Trim(), Extension.Tostring(item).Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The next number of FieldName in TableName of the current year: the highest one under the
        /// condition (" Where ...") plus one.
        /// </summary>
        public static int GetMaxNumber(string TableName, string FieldName, string Condition)
        {
            using (DataTable dt = new DataTable())
            {
                string strSql = "Select isnull(max(isnull(" + FieldName + ",0)),0) MaxNo from " + GlobalVars.gCurDatabase + ".dbo." + TableName + " " + Extension.Tostring(Condition);
                FillTable(dt, strSql);
                if (dt.Rows.Count > 0)
                {
                    return Extension.ToInt32(dt.Rows[0]["MaxNo"]) + 1;
                }
            }
            return 1;
        }

        /// <summary>
        /// The value of an arithmetic formula such as "(100*5)/100+2"; 0 when it cannot be
        /// worked out (said to the user when lShowMsg is true).
        /// </summary>
        public static object Evaluate(string Expression, bool lShowMsg = true)
        {
            string str = Extension.Tostring(Expression).Trim();
            if (str == "")
            {
                return 0;
            }
            try
            {
                using (DataTable dt = new DataTable())
                {
                    object value = dt.Compute(str, "");
                    if (value == null || value == DBNull.Value)
                    {
                        return 0;
                    }
                    double num = Extension.ToDouble(value);
                    if (double.IsNaN(num) || double.IsInfinity(num))
                    {
                        return 0;
                    }
                    return num;
                }
            }
            catch (Exception ex)
            {
                if (lShowMsg)
                {
                    MessageBox.Show("Invalid formula : " + str + "\n" + ex.Message, GlobalVars.gcAppTitle);
                }
                return 0;
            }
        }

        /// <summary>
        /// Copies a master record of the common database (TableName where FieldName = nId) into the
        /// current year's database when it is not there yet, keeping its id.
        /// </summary>
        public static void UpdateInCurrent(string TableName, string FieldName, int nId)
        {
            if (nId <= 0 || Extension.Tostring(GlobalVars.gComDatabase).Trim() == "" || string.Equals(GlobalVars.gComDatabase, GlobalVars.gCurDatabase, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            DataTable dtCur = FillTable("Select " + FieldName + " from " + GlobalVars.gCurDatabase + ".dbo." + TableName + " where " + FieldName + " = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) });
            if (dtCur.Rows.Count > 0)
            {
                return;
            }
            DataTable dtCom = FillTable("Select * from " + GlobalVars.gComDatabase + ".dbo." + TableName + " where " + FieldName + " = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) });
            if (dtCom.Rows.Count == 0)
            {
                return;
            }
            DataTable dtCols = FillTable("Select top 0 * from " + GlobalVars.gCurDatabase + ".dbo." + TableName, null);
            List<string> cols = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (DataColumn col in dtCom.Columns)
            {
                if (dtCols.Columns.Contains(col.ColumnName))
                {
                    cols.Add(col.ColumnName);
                    parameters.Add(new SqlParameter("@p" + parameters.Count.ToString(), dtCom.Rows[0][col] ?? DBNull.Value));
                }
            }
            if (cols.Count == 0)
            {
                return;
            }
            string strSql = "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo." + TableName + " ON;" +
                            " Insert into " + GlobalVars.gCurDatabase + ".dbo." + TableName + " ([" + string.Join("],[", cols) + "]) values (" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");" +
                            " SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo." + TableName + " OFF;";
            ExecuteSQL(strSql, parameters);
        }
    }

    public partial class BaseClass
    {
        /// <summary>
        /// The controls of a form, found at any depth, by the kind the caller names ("TextBox",
        /// "Label", "ComboBox", "DataGridView", ...). A control of this library counts as the
        /// framework control it is made from, except the kinds that are named by their own name
        /// (ZalverioMultiCombo, ZalverioDataGridView, AddLessGridView).
        /// </summary>
        public static class GetAllControls
        {
            private static readonly string[] OwnKinds = { "ZalverioMultiCombo", "ZalverioDataGridView", "AddLessGridView" };

            public static IEnumerable<Control> GetControls(Control.ControlCollection controls, string typeName)
            {
                foreach (Control ctrl in controls)
                {
                    if (string.Equals(KindOf(ctrl), typeName, StringComparison.OrdinalIgnoreCase))
                    {
                        yield return ctrl;
                    }
                    if (ctrl.Controls.Count > 0)
                    {
                        foreach (Control child in GetControls(ctrl.Controls, typeName))
                        {
                            yield return child;
                        }
                    }
                }
            }

            private static string KindOf(Control ctrl)
            {
                Type type = ctrl.GetType();
                if (OwnKinds.Contains(type.Name))
                {
                    return type.Name;
                }
                while (type != null && type.Namespace != "System.Windows.Forms")
                {
                    type = type.BaseType;
                }
                return type == null ? ctrl.GetType().Name : type.Name;
            }
        }

        /// <summary>
        /// The years, months and days (and time) between two dates, counted as on a calendar.
        /// </summary>
        public struct DateTimeSpan
        {
            public int Years;
            public int Months;
            public int Days;
            public int Hours;
            public int Minutes;
            public int Seconds;
            public int Milliseconds;

            public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
            {
                if (date2 < date1)
                {
                    DateTime sub = date1;
                    date1 = date2;
                    date2 = sub;
                }
                DateTimeSpan span = new DateTimeSpan();
                int nYears = date2.Year - date1.Year;
                if (nYears > 0 && date1.AddYears(nYears) > date2)
                {
                    nYears--;
                }
                DateTime current = date1.AddYears(nYears);
                int nMonths = 0;
                while (current.AddMonths(nMonths + 1) <= date2)
                {
                    nMonths++;
                }
                current = current.AddMonths(nMonths);
                TimeSpan rest = date2 - current;
                span.Years = nYears;
                span.Months = nMonths;
                span.Days = rest.Days;
                span.Hours = rest.Hours;
                span.Minutes = rest.Minutes;
                span.Seconds = rest.Seconds;
                span.Milliseconds = rest.Milliseconds;
                return span;
            }
        }

        public static StringFormat SetFormat(enumAlign align)
        {
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = align == enumAlign.Center ? StringAlignment.Center : StringAlignment.Near;
            return format;
        }

        /// <summary>The stored layout (UserRepXml of the company) of a screen or one of its grids.</summary>
        private static XmlNodeList GetLayoutColumns(string repName, string repStyle)
        {
            string strXml = "";
            string strSql = "select isnull(UserRepXml.XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(UserRepXml.RepName,'') = @RepName And isnull(UserRepXml.RepStyle,'') = @RepStyle And isnull(UserRepXml.CompId,0) = @CompId";
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@RepName", Extension.Tostring(repName)), new SqlParameter("@RepStyle", Extension.Tostring(repStyle)), new SqlParameter("@CompId", GlobalVars.gnCompId) });
            if (dt.Rows.Count > 0)
            {
                strXml = Extension.Tostring(dt.Rows[0]["XmlText"]).Trim();
            }
            if (strXml == "")
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(strXml);
            }
            catch (XmlException)
            {
                return null;
            }
            XmlNodeList nodes = doc.GetElementsByTagName(repStyle);
            if (nodes.Count == 0)
            {
                return null;
            }
            return ((XmlElement)nodes[0]).GetElementsByTagName("column");
        }

        /// <summary>
        /// Applies the layout saved for the screen by frmFormConfigure: caption, visibility, tab
        /// order, place, display format and whether the value must be given.
        /// </summary>
        public static void SetFormFromXML(string FormName, Form frm)
        {
            if (frm == null)
            {
                return;
            }
            XmlNodeList columns = GetLayoutColumns(FormName, FormName);
            if (columns == null)
            {
                return;
            }
            foreach (XmlElement el in columns)
            {
                Control[] found = frm.Controls.Find(el.GetAttribute("name"), true);
                if (found.Length == 0)
                {
                    continue;
                }
                Control ctrl = found[0];
                string cCaption = el.GetAttribute("Caption");
                if ((ctrl is Label || ctrl is ButtonBase || ctrl is GroupBox) && cCaption.Trim() != "" && cCaption != ctrl.Name)
                {
                    ctrl.Text = cCaption;
                }
                ctrl.Visible = Extension.ToInt32(el.GetAttribute("Visible")) == 1;
                ctrl.TabIndex = Extension.ToInt32(el.GetAttribute("TabIndex"));
                ctrl.TabStop = Extension.ToInt32(el.GetAttribute("TabStop")) == 1;
                if (el.GetAttribute("Top") != "" && el.GetAttribute("Left") != "")
                {
                    ctrl.Top = Extension.ToInt32(el.GetAttribute("Top"));
                    ctrl.Left = Extension.ToInt32(el.GetAttribute("Left"));
                }
                if (ctrl is ZalverioTextBox)
                {
                    if (el.GetAttribute("Format").Trim() != "")
                    {
                        ((ZalverioTextBox)ctrl).DisplayFormat = el.GetAttribute("Format").Trim();
                    }
                    ((ZalverioTextBox)ctrl).Mendatory = Extension.ToInt32(el.GetAttribute("Mendatory")) == 1;
                }
                if (ctrl is ZalverioMultiCombo)
                {
                    ((ZalverioMultiCombo)ctrl).Mendatory = Extension.ToInt32(el.GetAttribute("Mendatory")) == 1;
                }
            }
        }

        /// <summary>
        /// Applies the layout saved for a grid of the screen (RepStyle is the grid's name): each
        /// column's caption, visibility, width, place and format.
        /// </summary>
        public static void SetGridFromXML(string FormName, string GridName, DataGridView grid)
        {
            if (grid == null)
            {
                return;
            }
            XmlNodeList columns = GetLayoutColumns(FormName, GridName);
            if (columns == null)
            {
                return;
            }
            foreach (XmlElement el in columns)
            {
                DataGridViewColumn col = grid.Columns[el.GetAttribute("name")];
                if (col == null)
                {
                    continue;
                }
                if (el.GetAttribute("Caption").Trim() != "")
                {
                    col.HeaderText = el.GetAttribute("Caption");
                }
                if (el.GetAttribute("Visible") != "")
                {
                    col.Visible = Extension.ToInt32(el.GetAttribute("Visible")) == 1;
                }
                if (Extension.ToInt32(el.GetAttribute("Width")) > 0)
                {
                    col.Width = Extension.ToInt32(el.GetAttribute("Width"));
                }
                if (el.GetAttribute("TabIndex") != "" && Extension.ToInt32(el.GetAttribute("TabIndex")) < grid.Columns.Count)
                {
                    col.DisplayIndex = Math.Max(0, Extension.ToInt32(el.GetAttribute("TabIndex")));
                }
                if (el.GetAttribute("Format").Trim() != "")
                {
                    col.DefaultCellStyle.Format = el.GetAttribute("Format").Trim();
                }
            }
        }

        /// <summary>
        /// Creates the add/less grid of an entry screen (named grdAddLessGrid): one row a slot
        /// AdLsFld1 .. AdLsFld9, with its caption, sign (+/-), percent, amount, account and formula.
        /// The amount cell's Tag names the slot's amount field (AdLsFld1Amt ...). Rows stay hidden
        /// until SetAddLessGridFromXML gives them a caption.
        /// </summary>
        public static void CreateAddLessGrid(Form frm, int nTop, int nWidth, int nHeight)
        {
            if (frm == null || frm.Controls["grdAddLessGrid"] != null)
            {
                return;
            }
            AddLessGridView grid = new AddLessGridView();
            grid.Name = "grdAddLessGrid";
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.Width = Math.Max(200, Math.Min(nWidth, 420));
            grid.Height = nHeight;
            grid.Top = nTop;
            grid.Left = Math.Max(0, frm.ClientSize.Width - grid.Width - 10);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColCaption", HeaderText = "Caption", ReadOnly = true, Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColSign", HeaderText = "+/-", ReadOnly = true, Width = 30 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColPerc", HeaderText = "%", Width = 60, ValueType = typeof(double) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColAmount", HeaderText = "Amount", Width = 100, ValueType = typeof(double) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColAccId", HeaderText = "AccId", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColFormula", HeaderText = "Formula", Visible = false });
            grid.Columns["ColPerc"].DefaultCellStyle.Format = "0.00";
            grid.Columns["ColAmount"].DefaultCellStyle.Format = "0.00";
            grid.Columns["ColPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["ColAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            for (int i = 1; i <= 9; i++)
            {
                int n = grid.Rows.Add();
                grid.Rows[n].Cells["ColAmount"].Tag = "AdLsFld" + i.ToString() + "Amt";
                grid.Rows[n].Cells["ColPerc"].Value = 0;
                grid.Rows[n].Cells["ColAmount"].Value = 0;
                grid.Rows[n].Visible = false;
            }
            frm.Controls.Add(grid);
            grid.BringToFront();
        }

        /// <summary>
        /// Fills the add/less rows from the set-up of the screen (AddlessMst of the current year,
        /// Module = the screen's name: FldNCaption, FldNAdLsSign, FldNPerc, FldNAccId, FldNVisible,
        /// FldNFormula) and then applies the grid's stored layout.
        /// </summary>
        public static void SetAddLessGridFromXML(string FormName, string GridName, AddLessGridView grid, object oRecord = null)
        {
            if (grid == null)
            {
                return;
            }
            DataTable dt = FillTable("select * from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where isnull(Module,'') = @Module", new List<SqlParameter> { new SqlParameter("@Module", Extension.Tostring(FormName)) });
            foreach (DataGridViewRow row in grid.Rows)
            {
                string cTag = Extension.Tostring(row.Cells["ColAmount"].Tag).Trim();
                string cFld = "Fld" + cTag.Replace("AdLsFld", "").Replace("Amt", "");
                if (dt.Rows.Count == 0 || !dt.Columns.Contains(cFld + "Caption"))
                {
                    continue;
                }
                DataRow dr = dt.Rows[0];
                string cCaption = Extension.Tostring(dr[cFld + "Caption"]).Trim();
                bool lVisible = cCaption != "" && (!dt.Columns.Contains(cFld + "Visible") || Extension.ToBool(dr[cFld + "Visible"]));
                row.Cells["ColCaption"].Value = cCaption;
                row.Cells["ColSign"].Value = dt.Columns.Contains(cFld + "AdLsSign") ? Extension.Tostring(dr[cFld + "AdLsSign"]).Trim() : "+";
                row.Cells["ColPerc"].Value = dt.Columns.Contains(cFld + "Perc") ? Extension.ToDouble(dr[cFld + "Perc"]) : 0;
                row.Cells["ColAccId"].Value = dt.Columns.Contains(cFld + "AccId") ? Extension.ToInt32(dr[cFld + "AccId"]) : 0;
                row.Cells["ColFormula"].Value = dt.Columns.Contains(cFld + "Formula") ? Extension.Tostring(dr[cFld + "Formula"]).Trim() : "";
                row.Visible = lVisible;
            }
            SetGridFromXML(FormName, GridName, grid);
        }

        /// <summary>
        /// Puts a one-row grid of totals (named grdFooter_ + the grid's name) on the form just
        /// under the grid, with the grid's columns; UpdateFooterTotalNew fills it.
        /// </summary>
        public static void CreateFooter(Form frm, DataGridView grid)
        {
            if (frm == null || grid == null || frm.Controls["grdFooter_" + grid.Name] != null)
            {
                return;
            }
            DataGridView footer = new DataGridView();
            footer.Name = "grdFooter_" + grid.Name;
            footer.AllowUserToAddRows = false;
            footer.AllowUserToDeleteRows = false;
            footer.AllowUserToResizeColumns = false;
            footer.ReadOnly = true;
            footer.TabStop = false;
            footer.ColumnHeadersVisible = false;
            footer.RowHeadersVisible = grid.RowHeadersVisible;
            footer.RowHeadersWidth = grid.RowHeadersWidth;
            footer.ScrollBars = ScrollBars.None;
            footer.BackgroundColor = SystemColors.Control;
            footer.DefaultCellStyle.BackColor = SystemColors.Control;
            footer.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                DataGridViewTextBoxColumn fcol = new DataGridViewTextBoxColumn();
                fcol.Name = col.Name;
                fcol.Width = col.Width;
                fcol.Visible = col.Visible;
                fcol.DisplayIndex = 0;
                fcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fcol.DefaultCellStyle.Format = col.DefaultCellStyle.Format;
                footer.Columns.Add(fcol);
            }
            footer.Rows.Add();
            footer.Height = footer.Rows[0].Height + 3;
            Point pt = frm.PointToClient(grid.Parent.PointToScreen(grid.Location));
            footer.Left = pt.X;
            footer.Top = pt.Y + grid.Height;
            footer.Width = grid.Width;
            footer.Anchor = grid.Anchor & ~AnchorStyles.Top | (((grid.Anchor & AnchorStyles.Bottom) != 0) ? AnchorStyles.Bottom : AnchorStyles.Top);
            frm.Controls.Add(footer);
            footer.BringToFront();
            SyncFooter(grid, footer);
            grid.ColumnWidthChanged += (s, e) => SyncFooter(grid, footer);
            grid.ColumnDisplayIndexChanged += (s, e) => SyncFooter(grid, footer);
            grid.ColumnStateChanged += (s, e) => SyncFooter(grid, footer);
            grid.Scroll += (s, e) =>
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    footer.HorizontalScrollingOffset = grid.HorizontalScrollingOffset;
                }
            };
            grid.Resize += (s, e) =>
            {
                Point p = frm.PointToClient(grid.Parent.PointToScreen(grid.Location));
                footer.Left = p.X;
                footer.Top = p.Y + grid.Height;
                footer.Width = grid.Width;
            };
            grid.VisibleChanged += (s, e) => footer.Visible = grid.Visible;
        }

        private static void SyncFooter(DataGridView grid, DataGridView footer)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                DataGridViewColumn fcol = footer.Columns[col.Name];
                if (fcol == null)
                {
                    continue;
                }
                fcol.Width = col.Width;
                fcol.Visible = col.Visible;
                if (col.DisplayIndex < footer.Columns.Count)
                {
                    fcol.DisplayIndex = col.DisplayIndex;
                }
            }
        }

        /// <summary>Writes the sums of the named columns of the grid into its footer.</summary>
        public static void UpdateFooterTotalNew(DataGridView grid, string[] ColumnNames)
        {
            if (grid == null || ColumnNames == null)
            {
                return;
            }
            Form frm = grid.FindForm();
            DataGridView footer = frm == null ? null : frm.Controls["grdFooter_" + grid.Name] as DataGridView;
            if (footer == null || footer.Rows.Count == 0)
            {
                return;
            }
            foreach (string cName in ColumnNames)
            {
                string cCol = Extension.Tostring(cName).Trim();
                if (cCol == "" || grid.Columns[cCol] == null || footer.Columns[cCol] == null)
                {
                    continue;
                }
                double nTotal = 0;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        nTotal += Extension.ToDouble(row.Cells[cCol].Value);
                    }
                }
                footer.Rows[0].Cells[cCol].Value = Math.Round(nTotal, 3);
            }
        }

        /// <summary>
        /// The choices of the "rate applies on" column: the captions of the quantity and rate
        /// columns of the grid.
        /// </summary>
        public static void FillRateApp(DataGridViewComboBoxColumn ColRateApp, params DataGridViewColumn[] Columns)
        {
            if (ColRateApp == null)
            {
                return;
            }
            ColRateApp.DataSource = null;
            ColRateApp.Items.Clear();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col != null && Extension.Tostring(col.HeaderText).Trim() != "" && !ColRateApp.Items.Contains(col.HeaderText))
                {
                    ColRateApp.Items.Add(col.HeaderText);
                }
            }
        }

        /// <summary>
        /// Adds to the "rate applies on" choices the values the saved lines of the table hold, so
        /// that lines saved under a caption since renamed still show.
        /// </summary>
        public static void UpdateRateAppOnField(DataGridViewComboBoxColumn ColRateApp, DataGridView grid, string TableName, string IdFieldName)
        {
            if (ColRateApp == null)
            {
                return;
            }
            DataTable dt = FillTable("Select distinct isnull(RateApp,'') RateApp from " + GlobalVars.gCurDatabase + ".dbo." + TableName + " where isnull(" + IdFieldName + ",0) > 0", null);
            foreach (DataRow dr in dt.Rows)
            {
                string cValue = Extension.Tostring(dr["RateApp"]).Trim();
                if (cValue != "" && !ColRateApp.Items.Contains(cValue))
                {
                    ColRateApp.Items.Add(cValue);
                }
            }
            if (grid != null)
            {
                grid.DataError += (s, e) =>
                {
                    if (grid.Columns[e.ColumnIndex] == ColRateApp)
                    {
                        e.ThrowException = false;
                    }
                };
            }
        }
    }
}
