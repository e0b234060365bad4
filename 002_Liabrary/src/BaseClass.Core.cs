/*
 * Holds shared static helpers on the partial class BaseClass, built on one database layer: each
 * call opens its own SqlConnection from GlobalVars.connectionString and names tables as
 * database.dbo.table. The database is either gComDatabase (common data: companies, users, rights,
 * layouts) or gCurDatabase (the financial year). A server error is shown in a message box rather
 * than thrown, and callers then see an empty table or a false result. On top of that layer sit
 * screen helpers: opening child forms found by type name through reflection, hiding menu items by
 * user rights, applying stored layouts from UserRepXml, and building add/less and footer grids.
 * Other helpers cover GST and add/less select pieces, amounts in words, CSV import, settings
 * import and export, and year-end work. GlobalVars must be filled by Program.LoadSettings before
 * any of these run.
 */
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
            /// <summary>
            /// These constants must keep the same values as AddEditMode; GetSMSMsg compares a plain
            /// int mode against ADD.
            /// </summary>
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
            // Any type code other than "D" or "N", including a null or empty one, falls to the
            // default branch and becomes a quoted string.
            string str = Extension.Tostring(value);
            switch (Extension.Tostring(type).Trim().ToUpper())
            {
                case "D":
                    // Text that does not read as a date becomes SQL NULL, not a quoted empty
                    // string.
                    if (!Extension.IsDate(str.Trim()))
                    {
                        return "NULL";
                    }
                    DateTime date = Extension.ToDateTime(str.Trim());
                    // A year below 1900 is treated as no date, so a default DateTime (year 1) is
                    // written as NULL.
                    if (date.Year < 1900)
                    {
                        return "NULL";
                    }
                    // A value with no time of day is written as 'yyyy-MM-dd' and one with a time
                    // as 'yyyy-MM-dd HH:mm:ss'. Both use the invariant culture, so the text the
                    // server reads does not depend on the en-GB culture set at startup.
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
                    // The invariant culture keeps a dot as the decimal separator, so "12.50" is
                    // written as 12.5.
                    return num.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    // Single quotes are doubled so the value stays inside one SQL literal: it's
                    // becomes 'it''s'.
                    return "'" + str.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Fills the table with the rows of the query alone: the screens fill a table again to
        /// refresh it, so the rows it held are dropped first. An error of the server is shown to
        /// the user and leaves the table empty.
        /// </summary>
        public static void FillTable(DataTable dataTable, string selectQuery)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(selectQuery, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Allows 300 seconds for long report queries, instead of the command's default
                    // of 30.
                    cmd.CommandTimeout = 300;
                    // Fill adds rows to whatever the table already holds, so without Clear a
                    // refresh would show the old rows twice; Clear keeps the columns, so bound
                    // grids keep their layout.
                    dataTable.Clear();
                    // The adapter opens and closes the connection itself, which is why no Open
                    // call appears here.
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
            // The result is dropped, so callers of this overload cannot tell success from failure
            // except by the message box shown.
            ExecuteSQL(strSql, null);
        }

        /// <summary>
        /// Returns true only when ExecuteNonQuery finished. UpdateMenuItem stops on false,
        /// RepImportRepSettings counts the true results and CreateNextYear records false results as
        /// failed steps.
        /// </summary>
        internal static bool ExecuteSQL(string strSql, List<SqlParameter> parameters)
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
                    // Unlike the adapter in FillTable, ExecuteNonQuery needs the connection opened
                    // here; the using block closes it again.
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
            // Created before the try, so a failing query still returns a table, one with no rows
            // and no columns; callers that test Rows.Count > 0 then do nothing.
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
                        // Parameters travel as SqlParameter objects, so their values never become
                        // part of the SQL text.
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
            // string.Replace throws on an empty search text, so an empty or null find returns the
            // source unchanged instead.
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
            // Type lookup is done by FindFormType, which tries the loaded assemblies first and
            // then the assembly named after the namespace.
            Type type = FindFormType(formName);
            if (type == null)
            {
                MessageBox.Show("The screen " + Extension.Tostring(formName) + " is not found in this program.", GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form mdiParent = null;
            if (parent != null)
            {
                // The parent may be the MDI container itself or one of its children; either way
                // the container is used. A parent that is neither yields null, and the screen then
                // opens as a top-level window.
                mdiParent = parent.IsMdiContainer ? parent : parent.MdiParent;
            }
            if (mdiParent != null)
            {
                foreach (Form child in mdiParent.MdiChildren)
                {
                    // An open screen is reused only when it has the same type, the same entry (for
                    // a BaseForm) and no constructor arguments were asked for. For example, a sale
                    // screen open for entry "S" is brought forward for "S", while entry "R" opens
                    // a second window.
                    if (child.GetType() == type && (!(child is BaseForm) || ((BaseForm)child).Param_NewInstance == Extension.Tostring(entry)) && args == null)
                    {
                        // A minimised window is restored first; without this, Activate would focus
                        // a window the user cannot see.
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
                // With args, Activator picks the constructor whose parameters match their types;
                // without args, the screen needs a parameterless constructor.
                frm = (Form)(args == null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, args));
            }
            catch (Exception ex)
            {
                // An exception thrown inside a screen's constructor arrives wrapped in
                // TargetInvocationException, so the inner exception carries the message the user
                // should read.
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show("The screen " + formName + " could not be opened.\n" + inner.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Entry and menu name are set after construction, so a screen's constructor cannot
            // read them; they are in place by the time Show raises Load.
            if (frm is BaseForm)
            {
                ((BaseForm)frm).Param_NewInstance = Extension.Tostring(entry);
                ((BaseForm)frm).MenuName = Extension.Tostring(menuName);
            }
            if (mdiParent != null)
            {
                // MdiParent must be set before Show so the screen opens inside the main window
                // rather than as a separate window.
                frm.MdiParent = mdiParent;
            }
            frm.Show();
            frm.Activate();
        }

        private static Type FindFormType(string formName)
        {
            // A null or blank name returns null at once, which both callers report as a screen
            // that is not found.
            string name = Extension.Tostring(formName).Trim();
            if (name == "")
            {
                return null;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The lookup neither throws nor minds case, and a type that is not a Form is
                // passed over, so a class with a matching name cannot be opened by mistake.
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
                    // The assembly name is the text before the first dot, so "Reports.RepSaleBill"
                    // loads "Reports". A load failure is swallowed below and ends as null.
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
        /// Shows the user only the menu items given to him for this company in UserDtl (the user
        /// rights of the common database: UserId, CompId, MenuName); an admin user sees them all. A menu whose items are all hidden is hidden too.
        /// </summary>
        public static void FillMenu(MenuStrip menuStrip)
        {
            // An admin user returns at once, so every item keeps the visibility it was designed
            // with.
            if (menuStrip == null || GlobalVars.IsAdminUser)
            {
                return;
            }
            // Rights stored with CompId 0 (or null) apply to every company; others apply only to
            // the current one.
            string strSql = "Select isnull(MenuName,'') MenuName from " + GlobalVars.gComDatabase + ".dbo.UserDtl where isnull(UserId,0) = @UserId And isnull(CompId,0) in (0,@CompId)";
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@UserId", GlobalVars.gnUserID), new SqlParameter("@CompId", GlobalVars.gnCompId) });
            // Names are trimmed and compared without regard to case, so a right stored as "mnusale
            // " still matches mnuSale.
            HashSet<string> allowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow dr in dt.Rows)
            {
                allowed.Add(Extension.Tostring(dr["MenuName"]).Trim());
            }
            // Only top-level ToolStripMenuItems are walked; separators and other strip items keep
            // their visibility.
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
            // Only menu items count as children, so a menu holding nothing but separators is
            // treated as a leaf and judged by its own name.
            List<ToolStripMenuItem> children = item.DropDownItems.OfType<ToolStripMenuItem>().ToList();
            if (children.Count == 0)
            {
                // A leaf is shown only when its own Name is among the user's rights.
                lVisible = allowed.Contains(Extension.Tostring(item.Name).Trim());
            }
            else
            {
                lVisible = false;
                // The loop does not stop at the first visible child, so every child below gets its
                // own visibility set. A parent with children A (allowed) and B (not) shows A,
                // hides B and stays visible itself.
                foreach (ToolStripMenuItem child in children)
                {
                    if (SetMenuVisible(child, allowed))
                    {
                        lVisible = true;
                    }
                }
            }
            // A parent's own name is never looked up; it is visible exactly when at least one item
            // under it is.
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
                foreach (ToolStripItem item in menuStrip.Items)
                {
                    if (item is ToolStripMenuItem)
                    {
                        UpdateMenuItem((ToolStripMenuItem)item, "");
                    }
                }
            }

            private static void UpdateMenuItem(ToolStripMenuItem item, string parentName)
            {
                // An item without a Name is not stored, but its children still are, with an empty
                // parent name.
                if (Extension.Tostring(item.Name).Trim() != "")
                {
                    // One batch updates the row when the menu name exists and inserts it
                    // otherwise, so running this again refreshes captions and parents without
                    // making duplicates.
                    string strSql = "if exists (Select MenuName from " + GlobalVars.gComDatabase + ".dbo.MenuMst where MenuName = @MenuName) " +
                                    " Update " + GlobalVars.gComDatabase + ".dbo.MenuMst set MenuText = @MenuText, ParentMenuName = @ParentName where MenuName = @MenuName " +
                                    " else Insert into " + GlobalVars.gComDatabase + ".dbo.MenuMst (MenuName,MenuText,ParentMenuName) values (@MenuName,@MenuText,@ParentName)";
                    List<SqlParameter> parameters = new List<SqlParameter>
                    {
                        new SqlParameter("@MenuName", item.Name.Trim()),
                        new SqlParameter("@MenuText", Extension.Tostring(item.Text).Replace("&", "").Trim()),
                        new SqlParameter("@ParentName", parentName)
                    };
                    if (!ExecuteSQL(strSql, parameters))
                    {
                        // When the write fails, the item's children are skipped; its siblings are
                        // still visited by the caller's loop.
                        return;
                    }
                }
                foreach (ToolStripItem child in item.DropDownItems)
                {
                    if (child is ToolStripMenuItem)
                    {
                        // Children record this item's trimmed name as their parent, which keeps
                        // the tree for the rights screen.
                        UpdateMenuItem((ToolStripMenuItem)child, Extension.Tostring(item.Name).Trim());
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
            // Only the value is a parameter; the table, field, database and Condition go into the
            // text as given, so Condition must begin with " And" when it is used.
            string strSql = "Select top 1 " + FieldName + " from " + Path + ".dbo." + EntityName + " where " + FieldName + " = @Value " + Extension.Tostring(Condition);
            // String values go through Extension.Tostring, and a null value is sent as DBNull.
            object value = Value is string ? (object)Extension.Tostring(Value) : (Value ?? DBNull.Value);
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@Value", value) });
            if (dt.Rows.Count > 0)
            {
                // Returns the matched value itself, so a caller uses a non-null result as proof
                // that the record exists.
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
            // The match trims both sides and ignores case, so "Sale " matches "sale".
            return list.Any(s => string.Equals(Extension.Tostring(s).Trim(), Extension.Tostring(item).Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The row of the list whose first field is the name given; null when none.</summary>
        public static string[] FindInList(List<string[]> list, string item)
        {
            if (list == null)
            {
                return null;
            }
            // Null rows and empty arrays are skipped, and the first matching row wins when the
            // list holds duplicates.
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
                // The inner isnull counts null numbers as 0, and the outer one covers an empty
                // match, where max returns null. Numbers 1, 2 and 7 give MaxNo 7 and a result of
                // 8; an empty table gives 0 and a result of 1.
                string strSql = "Select isnull(max(isnull(" + FieldName + ",0)),0) MaxNo from " + GlobalVars.gCurDatabase + ".dbo." + TableName + " " + Extension.Tostring(Condition);
                // This overload shows a server error and leaves dt empty, so a failing query also
                // returns 1.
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
                    // DataTable.Compute with an empty filter works out the expression alone:
                    // "(100*5)/100+2" gives 7.
                    object value = dt.Compute(str, "");
                    if (value == null || value == DBNull.Value)
                    {
                        return 0;
                    }
                    double num = Extension.ToDouble(value);
                    // A result that is not a finite number is returned as 0, like a formula that
                    // cannot be read.
                    if (double.IsNaN(num) || double.IsInfinity(num))
                    {
                        return 0;
                    }
                    // A success comes back as a boxed double, while every fallback path returns a
                    // boxed int 0.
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
            // Nothing is done for a negative id, for an unset common database, or when the common
            // and year database are the same one, where the record already sits in the table it
            // would be copied to.
            if (nId < 0 || Extension.Tostring(GlobalVars.gComDatabase).Trim() == "" || string.Equals(GlobalVars.gComDatabase, GlobalVars.gCurDatabase, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // When the year database already holds the id, the record is left as it is and is not
            // refreshed.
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
            // Select top 0 returns only the year table's columns, so just the columns present in
            // both tables are copied; a column found on one side only is left out.
            DataTable dtCols = FillTable("Select top 0 * from " + GlobalVars.gCurDatabase + ".dbo." + TableName, null);
            List<string> cols = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (DataColumn col in dtCom.Columns)
            {
                if (dtCols.Columns.Contains(col.ColumnName))
                {
                    cols.Add(col.ColumnName);
                    // Parameters are named @p0, @p1 and so on in the same order as cols, so the
                    // column list and the value list line up.
                    parameters.Add(new SqlParameter("@p" + parameters.Count.ToString(), dtCom.Rows[0][col] ?? DBNull.Value));
                }
            }
            if (cols.Count == 0)
            {
                return;
            }
            // IDENTITY_INSERT ON lets the insert write the id column, so the copy keeps the common
            // database's id; it is turned off again in the same batch.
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
            /// <summary>
            /// Controls of these types are reported under their own type name instead of a
            /// framework base name.
            /// </summary>
            private static readonly string[] OwnKinds = { "ZalverioMultiCombo", "ZalverioDataGridView", "AddLessGridView" };

            public static IEnumerable<Control> GetControls(Control.ControlCollection controls, string typeName)
            {
                // The walk is depth-first: a matching control is yielded before its children, and
                // its children are searched whether or not it matched.
                foreach (Control ctrl in controls)
                {
                    if (string.Equals(KindOf(ctrl), typeName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Results are produced lazily as the caller enumerates, so the controls
                        // are read at that time, not when GetControls is called.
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
                // These kinds are named by their own class name, so a search for "DataGridView"
                // does not return a ZalverioDataGridView or an AddLessGridView.
                if (OwnKinds.Contains(type.Name))
                {
                    return type.Name;
                }
                // Walks up the base types to the first one in System.Windows.Forms, so a library
                // control made from TextBox is reported as "TextBox".
                while (type != null && type.Namespace != "System.Windows.Forms")
                {
                    type = type.BaseType;
                }
                // If no framework base is found, the control keeps its own type name.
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
                // The dates are swapped when given in reverse, so the parts are never negative and
                // the order of the arguments does not matter.
                if (date2 < date1)
                {
                    DateTime sub = date1;
                    date1 = date2;
                    date2 = sub;
                }
                DateTimeSpan span = new DateTimeSpan();
                int nYears = date2.Year - date1.Year;
                // Whole years are counted, less one when adding them overshoots. From the 15th of
                // a month to the 10th of the same month three years later, adding 3 years goes
                // past the end, so 2 years are counted.
                if (nYears > 0 && date1.AddYears(nYears) > date2)
                {
                    nYears--;
                }
                DateTime current = date1.AddYears(nYears);
                int nMonths = 0;
                // Months are added one at a time from the year mark. AddMonths moves to the last
                // day of a shorter month, so counting from the 31st still steps month by month.
                while (current.AddMonths(nMonths + 1) <= date2)
                {
                    nMonths++;
                }
                current = current.AddMonths(nMonths);
                // What remains is less than one month and becomes the days and time. Continuing
                // the example, 11 months reach the 15th of the month before, leaving 26 days when
                // that month has 31, so the result is 2 years, 11 months and 26 days.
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
            // Only Center gives centred text; every other value of enumAlign gives near (left)
            // alignment. Vertical alignment is always centred.
            format.Alignment = align == enumAlign.Center ? StringAlignment.Center : StringAlignment.Near;
            return format;
        }

        /// <summary>The stored layout (UserRepXml of the company) of a screen or one of its grids.</summary>
        private static XmlNodeList GetLayoutColumns(string repName, string repStyle)
        {
            string strXml = "";
            // Layouts are kept per company and are the same for all users; for a screen, RepName
            // and RepStyle both hold the form's name.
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
            // With no XmlResolver, loading the stored text does not fetch any external resources
            // it refers to.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(strXml);
            }
            catch (XmlException)
            {
                // Text that is not valid XML is treated as no layout, so the screen keeps its
                // design.
                return null;
            }
            // Only the first element named after repStyle is used, and its "column" elements are
            // returned. A grid's layout sits under an element named after the grid, a screen's
            // under the form's name.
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
                // Searching all children finds controls inside panels and group boxes; when
                // several share a name, the first one found is used.
                Control[] found = frm.Controls.Find(el.GetAttribute("name"), true);
                if (found.Length == 0)
                {
                    continue;
                }
                Control ctrl = found[0];
                string cCaption = el.GetAttribute("Caption");
                // Captions change only on labels, buttons (check boxes and radio buttons included)
                // and group boxes. A caption equal to the control's name counts as not set, so the
                // designed text stays.
                if ((ctrl is Label || ctrl is ButtonBase || ctrl is GroupBox) && cCaption.Trim() != "" && cCaption != ctrl.Name)
                {
                    ctrl.Text = cCaption;
                }
                // Visible, TabIndex and TabStop are written for every listed control; anything
                // Extension.ToInt32 does not read as 1 hides the control or takes it out of the
                // tab order.
                ctrl.Visible = Extension.ToInt32(el.GetAttribute("Visible")) == 1;
                ctrl.TabIndex = Extension.ToInt32(el.GetAttribute("TabIndex"));
                ctrl.TabStop = Extension.ToInt32(el.GetAttribute("TabStop")) == 1;
                // The control is moved only when both Top and Left are stored, so a layout that
                // omits them keeps the designed place.
                if (el.GetAttribute("Top") != "" && el.GetAttribute("Left") != "")
                {
                    ctrl.Top = Extension.ToInt32(el.GetAttribute("Top"));
                    ctrl.Left = Extension.ToInt32(el.GetAttribute("Left"));
                }
                if (ctrl is ZalverioTextBox)
                {
                    // A blank Format keeps the box's designed display format, while Mendatory is
                    // always set from the layout.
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
                // The column indexer returns null for a name the grid lacks, so stored columns
                // that were later removed are skipped.
                DataGridViewColumn col = grid.Columns[el.GetAttribute("name")];
                if (col == null)
                {
                    continue;
                }
                if (el.GetAttribute("Caption").Trim() != "")
                {
                    col.HeaderText = el.GetAttribute("Caption");
                }
                // Unlike SetFormFromXML, a missing Visible attribute leaves the column's
                // visibility unchanged.
                if (el.GetAttribute("Visible") != "")
                {
                    col.Visible = Extension.ToInt32(el.GetAttribute("Visible")) == 1;
                }
                // Only a positive width is applied, so a missing or zero Width keeps the designed
                // width.
                if (Extension.ToInt32(el.GetAttribute("Width")) > 0)
                {
                    col.Width = Extension.ToInt32(el.GetAttribute("Width"));
                }
                // DisplayIndex must be below the number of columns or the grid throws, so an index
                // too high is skipped and a negative one is raised to 0.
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
        /// AdLsFld1 .. AdLsFld9, with its caption, sign (+/-), percent, amount, account, formula and
        /// the decimals its amount is rounded to (ColRndOff).
        /// The amount cell's Tag names the slot's amount field (AdLsFld1Amt ...). Rows stay hidden
        /// until SetAddLessGridFromXML gives them a caption.
        /// </summary>
        public static void CreateAddLessGrid(Form frm, int nTop, int nWidth, int nHeight)
        {
            // The existing-grid check looks only at the form's direct controls, so a second call
            // on the same form does nothing.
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
            // The width is held between 200 and 420 pixels: an nWidth of 600 gives 420 and one of
            // 150 gives 200.
            grid.Width = Math.Max(200, Math.Min(nWidth, 420));
            grid.Height = nHeight;
            grid.Top = nTop;
            // The grid is placed 10 pixels from the right edge of the form's client area, and
            // never left of 0 on a narrow form.
            grid.Left = Math.Max(0, frm.ClientSize.Width - grid.Width - 10);
            // Anchored bottom-right, the grid keeps to that corner when the form is resized, while
            // its Top comes from nTop.
            grid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColCaption", HeaderText = "Caption", ReadOnly = true, Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColSign", HeaderText = "+/-", ReadOnly = true, Width = 30 });
            // With ValueType double, typed text is converted to a number when the cell is
            // committed, so the percent and amount cells hold doubles.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColPerc", HeaderText = "%", Width = 60, ValueType = typeof(double) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColAmount", HeaderText = "Amount", Width = 100, ValueType = typeof(double) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColAccId", HeaderText = "AccId", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColFormula", HeaderText = "Formula", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColRndOff", HeaderText = "Decimals", Visible = false });
            grid.Columns["ColPerc"].DefaultCellStyle.Format = "0.00";
            grid.Columns["ColAmount"].DefaultCellStyle.Format = "0.00";
            grid.Columns["ColPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["ColAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Exactly nine rows are made, in slot order 1 to 9, and each starts at zero and
            // hidden.
            for (int i = 1; i <= 9; i++)
            {
                int n = grid.Rows.Add();
                // The Tag names the slot's amount field, "AdLsFld3Amt" for the third row;
                // SetAddLessGridFromXML reads the slot number back from it instead of from the
                // row's position.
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
            // The set-up comes from the year database and is chosen by the screen's name in
            // Module.
            DataTable dt = FillTable("select * from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where isnull(Module,'') = @Module", new List<SqlParameter> { new SqlParameter("@Module", Extension.Tostring(FormName)) });
            foreach (DataGridViewRow row in grid.Rows)
            {
                string cTag = Extension.Tostring(row.Cells["ColAmount"].Tag).Trim();
                // The slot number is cut out of the Tag, so "AdLsFld3Amt" gives "Fld3" and the
                // fields read are Fld3Caption, Fld3AdLsSign and so on.
                string cFld = "Fld" + cTag.Replace("AdLsFld", "").Replace("Amt", "");
                // With no set-up row, or no caption column for the slot, the row is left as
                // CreateAddLessGrid made it: hidden and zero.
                if (dt.Rows.Count == 0 || !dt.Columns.Contains(cFld + "Caption"))
                {
                    continue;
                }
                // Only the first set-up row for the module is used.
                DataRow dr = dt.Rows[0];
                string cCaption = Extension.Tostring(dr[cFld + "Caption"]).Trim();
                // A row shows only with a non-empty caption and, where a FldNVisible column
                // exists, a true value there.
                bool lVisible = cCaption != "" && (!dt.Columns.Contains(cFld + "Visible") || Extension.ToBool(dr[cFld + "Visible"]));
                row.Cells["ColCaption"].Value = cCaption;
                // Each field falls back to a default when its column is absent: "+" for the sign,
                // 0 for percent and account, "" for the formula.
                row.Cells["ColSign"].Value = dt.Columns.Contains(cFld + "AdLsSign") ? Extension.Tostring(dr[cFld + "AdLsSign"]).Trim() : "+";
                row.Cells["ColPerc"].Value = dt.Columns.Contains(cFld + "Perc") ? Extension.ToDouble(dr[cFld + "Perc"]) : 0;
                row.Cells["ColAccId"].Value = dt.Columns.Contains(cFld + "AccId") ? Extension.ToInt32(dr[cFld + "AccId"]) : 0;
                row.Cells["ColFormula"].Value = dt.Columns.Contains(cFld + "Formula") ? Extension.Tostring(dr[cFld + "Formula"]).Trim() : "";
                row.Visible = lVisible;
            }
            // The stored column layout is applied after the rows are filled; it changes columns
            // only, so row visibility stays as set above.
            SetGridFromXML(FormName, GridName, grid);
        }

        /// <summary>
        /// Puts a one-row grid of totals (named grdFooter_ + the grid's name) on the form just
        /// under the grid, with the grid's columns; UpdateFooterTotalNew fills it.
        /// </summary>
        public static void CreateFooter(Form frm, DataGridView grid)
        {
            // The footer's name is made from the grid's name, so a grid gets at most one footer
            // and UpdateFooterTotalNew can find it again.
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
            // The footer uses a bold copy of the grid's font.
            footer.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                DataGridViewTextBoxColumn fcol = new DataGridViewTextBoxColumn();
                fcol.Name = col.Name;
                fcol.Width = col.Width;
                fcol.Visible = col.Visible;
                // The display order starts at 0 here and is set from the grid by the SyncFooter
                // call below.
                fcol.DisplayIndex = 0;
                fcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Each footer column copies its grid column's format, so totals show the same way
                // as the cells above them.
                fcol.DefaultCellStyle.Format = col.DefaultCellStyle.Format;
                footer.Columns.Add(fcol);
            }
            footer.Rows.Add();
            // The height is one row plus 3 pixels, enough for the row to show without scroll bars.
            footer.Height = footer.Rows[0].Height + 3;
            // The grid's Location is relative to its parent. Converting through screen coordinates
            // gives the point in the form's client area, where the footer is placed, even when the
            // grid sits inside a panel.
            Point pt = frm.PointToClient(grid.Parent.PointToScreen(grid.Location));
            footer.Left = pt.X;
            footer.Top = pt.Y + grid.Height;
            footer.Width = grid.Width;
            // The footer takes the grid's anchors without Top, then adds Bottom if the grid is
            // anchored at the bottom and Top otherwise. A Top|Bottom|Left|Right grid gives a
            // Bottom|Left|Right footer that stays under the grid's lower edge.
            footer.Anchor = grid.Anchor & ~AnchorStyles.Top | (((grid.Anchor & AnchorStyles.Bottom) != 0) ? AnchorStyles.Bottom : AnchorStyles.Top);
            frm.Controls.Add(footer);
            // Bringing the footer to the front keeps it drawn over any control that shares that
            // area of the form.
            footer.BringToFront();
            SyncFooter(grid, footer);
            // These handlers keep widths, visibility and column order matched whenever the user or
            // code changes the grid.
            grid.ColumnWidthChanged += (s, e) => SyncFooter(grid, footer);
            grid.ColumnDisplayIndexChanged += (s, e) => SyncFooter(grid, footer);
            grid.ColumnStateChanged += (s, e) => SyncFooter(grid, footer);
            grid.Scroll += (s, e) =>
            {
                // Only horizontal scrolling is mirrored, so the totals stay under their columns;
                // the footer has no scroll bars of its own.
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    footer.HorizontalScrollingOffset = grid.HorizontalScrollingOffset;
                }
            };
            // A resize moves and widens the footer to stay directly under the grid.
            grid.Resize += (s, e) =>
            {
                Point p = frm.PointToClient(grid.Parent.PointToScreen(grid.Location));
                footer.Left = p.X;
                footer.Top = p.Y + grid.Height;
                footer.Width = grid.Width;
            };
            // The footer is hidden and shown together with the grid.
            grid.VisibleChanged += (s, e) => footer.Visible = grid.Visible;
        }

        private static void SyncFooter(DataGridView grid, DataGridView footer)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                // Footer columns are matched by name, so a grid column added after the footer was
                // made has no twin and is skipped.
                DataGridViewColumn fcol = footer.Columns[col.Name];
                if (fcol == null)
                {
                    continue;
                }
                fcol.Width = col.Width;
                fcol.Visible = col.Visible;
                // A display index beyond the footer's columns would throw, so it is applied only
                // when it is in range.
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
            // The footer is looked up by name among the direct controls of the grid's form, so
            // CreateFooter must already have run on that form.
            Form frm = grid.FindForm();
            DataGridView footer = frm == null ? null : frm.Controls["grdFooter_" + grid.Name] as DataGridView;
            if (footer == null || footer.Rows.Count == 0)
            {
                return;
            }
            foreach (string cName in ColumnNames)
            {
                string cCol = Extension.Tostring(cName).Trim();
                // A blank name, or a column missing from either grid, is skipped without a
                // message.
                if (cCol == "" || grid.Columns[cCol] == null || footer.Columns[cCol] == null)
                {
                    continue;
                }
                double nTotal = 0;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // The empty new-row line at the bottom of an editable grid is left out of the
                    // sum.
                    if (!row.IsNewRow)
                    {
                        nTotal += Extension.ToDouble(row.Cells[cCol].Value);
                    }
                }
                // The total is rounded to 3 decimals and then shown in the format copied from the
                // grid column.
                footer.Rows[0].Cells[cCol].Value = Math.Round(nTotal, 3);
            }
        }

        /// <summary>
        /// The choices of the "rate applies on" column: one row a quantity or rate column of the
        /// grid, RateApp its caption (what the line keeps) and FldName the column's name.
        /// </summary>
        public static void FillRateApp(DataGridViewComboBoxColumn ColRateApp, params DataGridViewColumn[] Columns)
        {
            if (ColRateApp == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("RateApp", typeof(string));
            dt.Columns.Add("FldName", typeof(string));
            foreach (DataGridViewColumn col in Columns)
            {
                // Columns with blank headers are skipped, and a second column with the same
                // caption is dropped, the first one kept. Quotes are doubled because the caption
                // goes inside a DataTable.Select filter.
                if (col != null && Extension.Tostring(col.HeaderText).Trim() != "" && dt.Select("RateApp = '" + col.HeaderText.Replace("'", "''") + "'").Length == 0)
                {
                    dt.Rows.Add(col.HeaderText, col.Name);
                }
            }
            // Items are cleared before DataSource is set, because a combo column's Items cannot be
            // used while a DataSource is bound.
            ColRateApp.Items.Clear();
            ColRateApp.DisplayMember = "RateApp";
            // The value stored in a line is the caption (RateApp), not the column name; FldName is
            // available through the bound table.
            ColRateApp.ValueMember = "RateApp";
            ColRateApp.DataSource = dt;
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
            // After FillRateApp the choices are a bound DataTable. Otherwise the column's plain
            // Items list is used below.
            DataTable dtRateApp = ColRateApp.DataSource as DataTable;
            // Only the RateApp values of saved lines (id above 0) are read, each distinct value
            // once.
            DataTable dt = FillTable("Select distinct isnull(RateApp,'') RateApp from " + GlobalVars.gCurDatabase + ".dbo." + TableName + " where isnull(" + IdFieldName + ",0) > 0", null);
            foreach (DataRow dr in dt.Rows)
            {
                string cValue = Extension.Tostring(dr["RateApp"]).Trim();
                if (cValue == "")
                {
                    continue;
                }
                if (dtRateApp != null)
                {
                    if (dtRateApp.Select("RateApp = '" + cValue.Replace("'", "''") + "'").Length == 0)
                    {
                        // An added value gets an empty FldName, so it shows as a choice but points
                        // at no grid column.
                        dtRateApp.Rows.Add(cValue, "");
                    }
                }
                else if (!ColRateApp.Items.Contains(cValue))
                {
                    ColRateApp.Items.Add(cValue);
                }
            }
            if (grid != null)
            {
                // Errors from this column's cells are swallowed, so a stored value that is not
                // among the choices does not raise the grid's error dialog. Each call adds one
                // more handler to the grid.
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

    /// <summary>Heights of the add/less grid by kind of screen.</summary>
    public static class MstAddLess
    {
        public const int PURCHASE = 113;
    }

    public partial class BaseClass
    {
        private static readonly string[,] GstStateCodes =
        {
            { "01", "JAMMU AND KASHMIR" }, { "02", "HIMACHAL PRADESH" }, { "03", "PUNJAB" }, { "04", "CHANDIGARH" },
            { "05", "UTTARAKHAND" }, { "06", "HARYANA" }, { "07", "DELHI" }, { "08", "RAJASTHAN" }, { "09", "UTTAR PRADESH" },
            { "10", "BIHAR" }, { "11", "SIKKIM" }, { "12", "ARUNACHAL PRADESH" }, { "13", "NAGALAND" }, { "14", "MANIPUR" },
            { "15", "MIZORAM" }, { "16", "TRIPURA" }, { "17", "MEGHALAYA" }, { "18", "ASSAM" }, { "19", "WEST BENGAL" },
            { "20", "JHARKHAND" }, { "21", "ODISHA" }, { "22", "CHHATTISGARH" }, { "23", "MADHYA PRADESH" }, { "24", "GUJARAT" },
            { "25", "DAMAN AND DIU" }, { "26", "DADRA AND NAGAR HAVELI AND DAMAN AND DIU" }, { "27", "MAHARASHTRA" },
            { "29", "KARNATAKA" }, { "30", "GOA" }, { "31", "LAKSHADWEEP" }, { "32", "KERALA" }, { "33", "TAMIL NADU" },
            { "34", "PUDUCHERRY" }, { "35", "ANDAMAN AND NICOBAR ISLANDS" }, { "36", "TELANGANA" }, { "37", "ANDHRA PRADESH" },
            { "38", "LADAKH" }, { "97", "OTHER TERRITORY" }
        };

        /// <summary>The GST code of a state given by its name ("GUJARAT" gives "24"); "" when unknown.</summary>
        public static string GetStateCode(string StateName)
        {
            // The name is upper-cased and & becomes AND, so "Jammu & Kashmir" matches the table
            // entry.
            string cName = Extension.Tostring(StateName).Trim().ToUpper().Replace("&", "AND");
            // Replace runs again until no double space remains, because one pass over three spaces
            // still leaves two.
            while (cName.Contains("  "))
            {
                cName = cName.Replace("  ", " ");
            }
            for (int i = 0; i < GstStateCodes.GetLength(0); i++)
            {
                // Only an exact match after this cleanup counts; a spelling the table does not
                // hold returns "".
                if (GstStateCodes[i, 1] == cName)
                {
                    return GstStateCodes[i, 0];
                }
            }
            return "";
        }

        /// <summary>
        /// Select-list pieces with the GST of each rate of GstMst as its own columns, for the lines
        /// of DetTable: cTaxable gets "GstGAmt{rate}" (taxable value) and cTax "GstAmt{rate}" (tax),
        /// each with a "Sum" twin set to 0 for the caller's totals, all ending with a comma; the
        /// list gets the column names.
        /// </summary>
        public static void GetGSTString(ref string cTaxable, ref string cTax, ref List<string> lstColumns, string DetTable)
        {
            if (lstColumns == null)
            {
                lstColumns = new List<string>();
            }
            // The union lists each combined SGST+CGST rate and each IGST rate once, so 9+9 and an
            // IGST of 18 give a single 18.
            DataTable dt = FillTable("Select distinct isnull(SGstPer,0) + isnull(CGstPer,0) GstPer from " + GlobalVars.gCurDatabase + ".dbo.GstMst where isnull(SGstPer,0) + isnull(CGstPer,0) > 0 union Select distinct isnull(IGstPer,0) GstPer from " + GlobalVars.gCurDatabase + ".dbo.GstMst where isnull(IGstPer,0) > 0", null);
            List<double> rates = new List<double>();
            foreach (DataRow dr in dt.Rows)
            {
                // Rates are rounded to 2 decimals and deduplicated again after rounding, so rates
                // that differ only beyond two places share one column.
                double nRate = Math.Round(Extension.ToDouble(dr["GstPer"]), 2);
                if (nRate > 0 && !rates.Contains(nRate))
                {
                    rates.Add(nRate);
                }
            }
            // Sorting makes the columns appear in ascending order of rate.
            rates.Sort();
            // A line's rate is the sum of its three percents, so a line is placed in the same
            // column whether it carries SGST+CGST or IGST.
            string cPer = "(isnull(" + DetTable + ".SGstPer,0) + isnull(" + DetTable + ".CGstPer,0) + isnull(" + DetTable + ".IGstPer,0))";
            foreach (double nRate in rates)
            {
                string cRate = nRate.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                // The dot is not allowed in the column alias, so a rate of 2.5 gives "2.5" in the
                // comparison and the name GstGAmt2_5; a rate of 18 gives GstGAmt18.
                string cName = cRate.Replace(".", "_");
                // Every piece ends with a comma, so the caller must put another select item after
                // the last one.
                cTaxable = cTaxable + " case when " + cPer + " = " + cRate + " then isnull(" + DetTable + ".GstGAmt,0) else 0 end as GstGAmt" + cName + ", 0.00 as SumGstGAmt" + cName + ",";
                cTax = cTax + " case when " + cPer + " = " + cRate + " then isnull(" + DetTable + ".SGstAmt,0) + isnull(" + DetTable + ".CGstAmt,0) + isnull(" + DetTable + ".IGstAmt,0) else 0 end as GstAmt" + cName + ", 0.00 as SumGstAmt" + cName + ",";
                // The list gets the taxable column and then the tax column for each rate, in
                // ascending order of rate.
                lstColumns.Add("GstGAmt" + cName);
                lstColumns.Add("GstAmt" + cName);
            }
        }

        /// <summary>
        /// The add/less slots used in the vouchers of MstTable under the condition (" where ..."):
        /// each as { amount field (AdLsFld1Amt ...), its caption }.
        /// </summary>
        public static List<string[]> GetAdLsFlds(string MstTable, string Condition)
        {
            List<string[]> lst = new List<string[]>();
            string strSql = "Select ";
            for (int i = 1; i <= 9; i++)
            {
                // For each slot, max takes the caption from vouchers where the slot's amount is
                // not zero. An unused slot gives '', and if vouchers differ, the alphabetically
                // greatest caption wins.
                strSql = strSql + (i > 1 ? "," : "") + " max(case when isnull(" + MstTable + ".AdLsFld" + i + "Amt,0) <> 0 then isnull(" + MstTable + ".AdLsFld" + i + "Caption,'') else '' end) Caption" + i;
            }
            // Condition goes in after the table name as given, so it must start with " where" when
            // it is used.
            strSql = strSql + " from " + GlobalVars.gCurDatabase + ".dbo." + MstTable + " " + Extension.Tostring(Condition);
            DataTable dt = FillTable(strSql, null);
            if (dt.Rows.Count > 0)
            {
                for (int i = 1; i <= 9; i++)
                {
                    string cCaption = Extension.Tostring(dt.Rows[0]["Caption" + i]).Trim();
                    if (cCaption != "")
                    {
                        // Only slots in use are returned, in slot order, each as the field name
                        // followed by the caption.
                        lst.Add(new string[] { "AdLsFld" + i + "Amt", cCaption });
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// The add/less slots used in the bank lines (BankDet) under the condition: each as
        /// { amount field (Fld1Amount ...), its caption }.
        /// </summary>
        public static List<string[]> GetAdLsFldsBank(string Condition)
        {
            List<string[]> lst = new List<string[]>();
            string strSql = "Select ";
            for (int i = 1; i <= 5; i++)
            {
                // The same scheme as GetAdLsFlds applied to the five slots of BankDet, Fld1Amount
                // to Fld5Amount.
                strSql = strSql + (i > 1 ? "," : "") + " max(case when isnull(BankDet.Fld" + i + "Amount,0) <> 0 then isnull(BankDet.Fld" + i + "Caption,'') else '' end) Caption" + i;
            }
            strSql = strSql + " from " + GlobalVars.gCurDatabase + ".dbo.BankDet " + Extension.Tostring(Condition);
            DataTable dt = FillTable(strSql, null);
            if (dt.Rows.Count > 0)
            {
                for (int i = 1; i <= 5; i++)
                {
                    string cCaption = Extension.Tostring(dt.Rows[0]["Caption" + i]).Trim();
                    if (cCaption != "")
                    {
                        lst.Add(new string[] { "Fld" + i + "Amount", cCaption });
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// The SMS text for a voucher just added (mode 1) or modified (mode 2), with each #Name#
        /// replaced by the text of the screen's control of that name.
        /// </summary>
        public static string GetSMSMsg(int nAddEditMode, Form frm, string MsgAddNew, string MsgModify)
        {
            // Mode ADD (1) uses MsgAddNew; every other mode, view included, uses MsgModify.
            string cMsg = Extension.Tostring(nAddEditMode == BaseClass.EnumAddEditMode.ADD ? MsgAddNew : MsgModify).Trim();
            if (cMsg == "" || frm == null)
            {
                return cMsg;
            }
            string cName = Extension.Between(cMsg, "#", "#");
            int nGuard = 0;
            // Each pass replaces one #Name# with the control's text. The guard stops after 100
            // passes, so text that keeps producing new #...# pairs cannot loop forever.
            while (cName != "" && nGuard++ < 100)
            {
                Control[] found = frm.Controls.Find(cName, true);
                // A name with no matching control becomes an empty string. For example, "Bill
                // #txtBillNo# saved" with txtBillNo showing "12" gives "Bill 12 saved".
                string cValue = found.Length > 0 ? Extension.Tostring(found[0].Text).Trim() : "";
                cMsg = cMsg.Replace("#" + cName + "#", cValue);
                cName = Extension.Between(cMsg, "#", "#");
            }
            return cMsg;
        }

        /// <summary>
        /// The company's details and the year's strings as the print tables select them (@CompName,
        /// @CompAdd1 ... @FinStart, @EinStart): one parameter each, so a quote in a value cannot end the SQL.
        /// </summary>
        public static List<SqlParameter> CompanyParameters()
        {
            // The dates are written with ToShortDateString under the culture set at startup.
            // @InvYear has the form "2023-2024", while @FinStart and @EinStart hold two-digit
            // years such as "23" and "24".
            return new List<SqlParameter> { new SqlParameter("@CompName", GlobalVars.gcCompName.Tostring()), new SqlParameter("@CompAdd1", GlobalVars.gcCompAdd1.Tostring()),
                new SqlParameter("@CompAdd2", GlobalVars.gcCompAdd2.Tostring()), new SqlParameter("@CompAdd3", GlobalVars.gcCompAdd3.Tostring()), new SqlParameter("@CompCity", GlobalVars.gcCompCity.Tostring()),
                new SqlParameter("@CompState", GlobalVars.gcCompState.Tostring()), new SqlParameter("@CompRemarks", GlobalVars.gcCompRemarks.Tostring()), new SqlParameter("@CompCaption", GlobalVars.gcCompCaption.Tostring()),
                new SqlParameter("@CompMobNo", GlobalVars.gcCompMobNo.Tostring()), new SqlParameter("@CompCountry", GlobalVars.gcCompCountry.Tostring()), new SqlParameter("@CompBankName", GlobalVars.gcCompBankName.Tostring()),
                new SqlParameter("@CompBankBranch", GlobalVars.gcCompBankBranch.Tostring()), new SqlParameter("@CompBankAcNo", GlobalVars.gcCompBankAcNo.Tostring()), new SqlParameter("@CompBankIFSC", GlobalVars.gcCompBankIFSC.Tostring()),
                new SqlParameter("@CompPhone", GlobalVars.gcCompPhoneNo.Tostring()), new SqlParameter("@CompCstNo", GlobalVars.gcCompCstNo.Tostring()), new SqlParameter("@CompCstDt", GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString()),
                new SqlParameter("@CompeMail", GlobalVars.gcCompEmail.Tostring()), new SqlParameter("@CompGstNo", GlobalVars.gcCompGstNo.Tostring()), new SqlParameter("@CompGstDt", GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString()),
                new SqlParameter("@NewCompGstNo", GlobalVars.gcCompNewGstNo.Tostring()), new SqlParameter("@CompPinCode", GlobalVars.gcCompPinCode.Tostring()),
                new SqlParameter("@InvYear", GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy")),
                new SqlParameter("@FinStart", GlobalVars.FyStartDate.Date.ToString("yy")), new SqlParameter("@EinStart", GlobalVars.FyEndDate.Date.ToString("yy")),
                new SqlParameter("@NewCompGstDt", GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString()), new SqlParameter("@CompExFileNo", GlobalVars.gcCompExFileNo.Tostring()),
                new SqlParameter("@CompExIECNo", GlobalVars.gcCompExIECNo.Tostring()), new SqlParameter("@CompExRCMCNo", GlobalVars.gcCompExRCMCNo.Tostring()), new SqlParameter("@CompPAN", GlobalVars.gcCompPAN.Tostring()) };
        }

        /// <summary>The bill number as it goes into a PDF's file name: entry, then character and number.</summary>
        public static string PDF_BillNoChr(string Entry, string BillNo, string BillChr)
        {
            // Entry, then the bill character and a dash when there is one, then the number: "S",
            // "15" and "A" give "S_A-15"; with a blank character the result is "S_15".
            string cName = Extension.Tostring(Entry).Trim() + "_" + (Extension.Tostring(BillChr).Trim() != "" ? Extension.Tostring(BillChr).Trim() + "-" : "") + Extension.Tostring(BillNo).Trim();
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                // Each character that may not appear in a file name becomes an underscore, and
                // both slashes are replaced once more below.
                cName = cName.Replace(c, '_');
            }
            return cName.Replace('/', '_').Replace('\\', '_');
        }

        /// <summary>
        /// The print formats (template files) set for the screen and menu in FormExcel of the
        /// common database.
        /// </summary>
        public static List<string> GetPrintFileName(object sender, string FormName, string MenuName, int nBookId = 0, int nType = 0)
        {
            List<string> lst = new List<string>();
            // Formats come in FormExcelId order, and a file named twice is listed once.
            string strSql = "Select isnull(cFileName,'') cFileName from " + GlobalVars.gComDatabase + ".dbo.FormExcel where isnull(cFormName,'') = @FormName And isnull(MenuName,'') = @MenuName order by isnull(FormExcelId,0)";
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@FormName", Extension.Tostring(FormName)), new SqlParameter("@MenuName", Extension.Tostring(MenuName)) });
            foreach (DataRow dr in dt.Rows)
            {
                string cFile = Extension.Tostring(dr["cFileName"]).Trim();
                if (cFile != "" && !lst.Contains(cFile))
                {
                    lst.Add(cFile);
                }
            }
            if (lst.Count == 0)
            {
                // When no format is set, the user is told here and the caller gets an empty list.
                MessageBox.Show("No print format is set for this screen.", GlobalVars.gcAppTitle);
            }
            return lst;
        }

        /// <summary>The FormExcel row of a print format (DefCopy, DefPrinter, ...); null when none.</summary>
        public static DataRow GetFormExcelRow(string FormName, string MenuName, string FileName)
        {
            // A format row is matched on screen, menu and file name together, so the same file can
            // carry different settings under different menus.
            string strSql = "Select top 1 * from " + GlobalVars.gComDatabase + ".dbo.FormExcel where isnull(cFormName,'') = @FormName And isnull(MenuName,'') = @MenuName And isnull(cFileName,'') = @FileName";
            DataTable dt = FillTable(strSql, new List<SqlParameter> { new SqlParameter("@FormName", Extension.Tostring(FormName)), new SqlParameter("@MenuName", Extension.Tostring(MenuName)), new SqlParameter("@FileName", Extension.Tostring(FileName)) });
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Index 0 is empty, so a zero part adds no word and the Trim calls remove the spare
        /// spaces.
        /// </summary>
        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        private static string Words(long nNumber)
        {
            // Only values of 0 or more reach Words; Inword passes the absolute amount and the
            // paise.
            if (nNumber < 20)
            {
                return Ones[nNumber];
            }
            if (nNumber < 100)
            {
                return (Tens[nNumber / 10] + " " + Ones[nNumber % 10]).Trim();
            }
            if (nNumber < 1000)
            {
                return (Ones[nNumber / 100] + " Hundred " + Words(nNumber % 100)).Trim();
            }
            if (nNumber < 100000)
            {
                return (Words(nNumber / 1000) + " Thousand " + Words(nNumber % 1000)).Trim();
            }
            // The grouping is Indian: hundreds, then thousands up to 99,999, then lakh up to
            // 99,99,999, then crore. 1234567 gives "Twelve Lakh Thirty Four Thousand Five Hundred
            // Sixty Seven".
            if (nNumber < 10000000)
            {
                return (Words(nNumber / 100000) + " Lakh " + Words(nNumber % 100000)).Trim();
            }
            // The crore part is itself spelled out by Words, so 100 crore reads "One Hundred
            // Crore".
            return (Words(nNumber / 10000000) + " Crore " + Words(nNumber % 10000000)).Trim();
        }

        /// <summary>
        /// An amount in words in the Indian way (lakh, crore) ending with " Only": with lCurrency
        /// as "Rupees ... and ... Paise Only", else the plain number in words.
        /// </summary>
        public static string Inword(double nAmount, bool lCurrency = true)
        {
            // The amount is rounded to paise before it is split, so 2.999 becomes 3.00 and gives
            // no paise.
            double nAbs = Math.Round(Math.Abs(nAmount), 2);
            long nWhole = (long)Math.Floor(nAbs);
            // The fraction gives the paise: 1234.5 gives 1234 and 50, which reads "Rupees One
            // Thousand Two Hundred Thirty Four and Fifty Paise Only".
            int nPaise = (int)Math.Round((nAbs - nWhole) * 100);
            string cWords = nWhole == 0 ? "Zero" : Words(nWhole);
            // Without lCurrency the paise are dropped, so 12.75 reads "Twelve Only".
            if (lCurrency)
            {
                cWords = "Rupees " + cWords;
                if (nPaise > 0)
                {
                    cWords = cWords + " and " + Words(nPaise) + " Paise";
                }
            }
            // A negative amount is spelled from its absolute value with "Minus " in front.
            return (nAmount < 0 ? "Minus " : "") + cWords + " Only";
        }

        /// <summary>
        /// The rows of a CSV file; with lHeader the first line names the columns. A column whose
        /// values are all numbers is read as numbers.
        /// </summary>
        public static DataTable GetDataTableFromCsv(string FilePath, bool lHeader)
        {
            DataTable dt = new DataTable();
            // A missing file returns a table with no columns and no rows.
            if (!System.IO.File.Exists(FilePath))
            {
                return dt;
            }
            List<List<string>> lines = new List<List<string>>();
            foreach (string cLine in System.IO.File.ReadAllLines(FilePath))
            {
                // Blank lines are skipped and each line is split on its own.
                if (cLine.Trim() != "")
                {
                    lines.Add(SplitCsvLine(cLine));
                }
            }
            if (lines.Count == 0)
            {
                return dt;
            }
            // The column count comes from the longest line; shorter lines are filled with empty
            // values below.
            int nCols = lines.Max(l => l.Count);
            List<string> names = new List<string>();
            for (int i = 0; i < nCols; i++)
            {
                // A header cell that is missing or blank gives the name F plus the column's
                // position, such as F3.
                string cName = lHeader && i < lines[0].Count && lines[0][i].Trim() != "" ? lines[0][i].Trim() : "F" + (i + 1).ToString();
                // A repeated name gets "_" and the column's position added, so two "Amt" headers
                // in columns 3 and 4 give "Amt" and "Amt_4".
                while (names.Contains(cName, StringComparer.OrdinalIgnoreCase))
                {
                    cName = cName + "_" + (i + 1).ToString();
                }
                names.Add(cName);
            }
            int nStart = lHeader ? 1 : 0;
            for (int i = 0; i < nCols; i++)
            {
                // A column becomes double only when every non-blank value parses in the invariant
                // culture and at least one value exists; an all-blank column stays text.
                bool lNumber = true;
                bool lAny = false;
                for (int r = nStart; r < lines.Count; r++)
                {
                    string cValue = i < lines[r].Count ? lines[r][i].Trim() : "";
                    if (cValue == "")
                    {
                        continue;
                    }
                    lAny = true;
                    double num;
                    // NumberStyles.Any also takes thousands separators, signs and currency
                    // symbols, so "1,234" counts as the number 1234.
                    if (!double.TryParse(cValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out num))
                    {
                        lNumber = false;
                        break;
                    }
                }
                dt.Columns.Add(names[i], lNumber && lAny ? typeof(double) : typeof(string));
            }
            for (int r = nStart; r < lines.Count; r++)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < nCols; i++)
                {
                    string cValue = i < lines[r].Count ? lines[r][i].Trim() : "";
                    if (dt.Columns[i].DataType == typeof(double))
                    {
                        // In a number column a blank cell is stored as DBNull, and the other
                        // values parse with the same rules used to type the column.
                        row[i] = cValue == "" ? (object)DBNull.Value : double.Parse(cValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        row[i] = cValue;
                    }
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        private static List<string> SplitCsvLine(string cLine)
        {
            List<string> values = new List<string>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // A quote turns quoted mode on and off, and a comma ends a field only outside quotes.
            // a,"b,c","d""e" gives a, then b,c, then d"e.
            bool lQuoted = false;
            for (int i = 0; i < cLine.Length; i++)
            {
                char c = cLine[i];
                if (lQuoted)
                {
                    // Inside quotes, two quotes in a row stand for one quote character, and the
                    // second is skipped.
                    if (c == '"' && i + 1 < cLine.Length && cLine[i + 1] == '"')
                    {
                        sb.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        lQuoted = false;
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (c == '"')
                {
                    // A quote outside quoted mode starts quoting even in the middle of a field,
                    // and the quote itself is not kept.
                    lQuoted = true;
                }
                else if (c == ',')
                {
                    values.Add(sb.ToString());
                    sb.Clear();
                }
                else
                {
                    sb.Append(c);
                }
            }
            // The last field is added after the loop, so a trailing comma gives a final empty
            // field: "a," gives "a" and "".
            values.Add(sb.ToString());
            return values;
        }

        /// <summary>Ends the Excel instances left running without a window by the printing.</summary>
        public static void CloseExcel()
        {
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("EXCEL"))
            {
                try
                {
                    // Only Excel processes without a main window are ended; one the user has open
                    // in a window keeps running.
                    if (process.MainWindowHandle == IntPtr.Zero)
                    {
                        process.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>True when the program runs from a network share (a UNC path or a network drive).</summary>
        public static bool IsRunningFromNetwork(string cPath)
        {
            string str = Extension.Tostring(cPath).Trim();
            // A path starting with \\ or // is a UNC path and counts as network at once.
            if (str.StartsWith("\\\\") || str.StartsWith("//"))
            {
                return true;
            }
            try
            {
                string cRoot = System.IO.Path.GetPathRoot(str);
                // Only a drive-letter root such as X:\ is checked with DriveInfo; a relative path,
                // an empty path or one that fails to read gives false.
                if (cRoot != null && cRoot.Length >= 2 && cRoot[1] == ':')
                {
                    return new System.IO.DriveInfo(cRoot).DriveType == System.IO.DriveType.Network;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Saves the company's report styles and screen layouts (UserRepXml) to an XML file the user
        /// chooses.
        /// </summary>
        public static void RepExportRepSettings()
        {
            DataTable dt = FillTable("Select isnull(RepName,'') RepName,isnull(RepStyle,'') RepStyle,isnull(XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(CompId,0) = @CompId", new List<SqlParameter> { new SqlParameter("@CompId", GlobalVars.gnCompId) });
            // WriteXml needs a table name, and the name also becomes the element name that
            // RepImportRepSettings reads back.
            dt.TableName = "UserRepXml";
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Settings (*.xml)|*.xml";
                dlg.FileName = "RepSettings.xml";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The schema is written with the data, so ReadXml on import can rebuild the
                // columns.
                dt.WriteXml(dlg.FileName, XmlWriteMode.WriteSchema);
            }
            MessageBox.Show(dt.Rows.Count.ToString() + " settings exported", GlobalVars.gcAppTitle);
        }

        /// <summary>
        /// Reads settings saved by RepExportRepSettings into the company: the report styles, and
        /// with lWithScreens the screen layouts too. A setting of the same name and style is replaced.
        /// </summary>
        public static void RepImportRepSettings(bool lWithScreens)
        {
            string cFile;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Settings (*.xml)|*.xml";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                cFile = dlg.FileName;
            }
            DataTable dt = new DataTable();
            try
            {
                // DataTable.ReadXml needs the schema that RepExportRepSettings writes; a file
                // without one fails here with a message.
                dt.ReadXml(cFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("This is not a settings file.\n" + ex.Message, GlobalVars.gcAppTitle);
                return;
            }
            if (!dt.Columns.Contains("RepName") || !dt.Columns.Contains("RepStyle") || !dt.Columns.Contains("XmlText"))
            {
                MessageBox.Show("This is not a settings file.", GlobalVars.gcAppTitle);
                return;
            }
            int nCount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                string cRepName = Extension.Tostring(dr["RepName"]).Trim();
                string cRepStyle = Extension.Tostring(dr["RepStyle"]).Trim();
                // A row counts as a screen layout when its name equals its style, which is how
                // screens are stored, or when its name starts with "frm", as grids of screens do.
                bool lScreen = cRepName == cRepStyle || cRepName.StartsWith("frm", StringComparison.OrdinalIgnoreCase);
                if (cRepName == "" || (lScreen && !lWithScreens))
                {
                    continue;
                }
                // Delete and insert run in one batch per row, so a setting with the same name and
                // style in this company is replaced; imported rows take the current user and
                // company.
                string strSql = "Delete from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle And isnull(CompId,0) = @CompId;" +
                                " Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml (RepName,RepStyle,XmlText,UserId,CompId) values (@RepName,@RepStyle,@XmlText,@UserId,@CompId)";
                List<SqlParameter> parameters = new List<SqlParameter>
                {
                    new SqlParameter("@RepName", cRepName),
                    new SqlParameter("@RepStyle", cRepStyle),
                    new SqlParameter("@XmlText", Extension.Tostring(dr["XmlText"])),
                    new SqlParameter("@UserId", GlobalVars.gnUserID),
                    new SqlParameter("@CompId", GlobalVars.gnCompId)
                };
                // Only rows whose batch succeeded are counted in the message below.
                if (ExecuteSQL(strSql, parameters))
                {
                    nCount++;
                }
            }
            MessageBox.Show(nCount.ToString() + " settings imported", GlobalVars.gcAppTitle);
        }

        /// <summary>Reads a settings file with the screen layouts as well as the report styles.</summary>
        public static void ImportSettings()
        {
            RepImportRepSettings(true);
        }

        /// <summary>
        /// Opens a report or detail screen for a caller, handing it the caller's list (a
        /// ZalverioMultiCombo whose items are the filter), as a child of the MDI window.
        /// </summary>
        public static void OpenForm(string FormName, object Param)
        {
            Form frm = CreateFormWith(FormName, Param);
            if (frm == null)
            {
                return;
            }
            // The first MDI container among the open forms becomes the parent; with none, the
            // screen opens as its own window and is shown modelessly.
            Form mdi = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
            if (mdi != null)
            {
                frm.MdiParent = mdi;
            }
            frm.Show();
        }

        /// <summary>
        /// Opens a master screen over the caller to add the record the caller lacks; the column
        /// (or combo) handed in carries the caller's values in its Tag.
        /// </summary>
        public static void OpenForm(string FormName, Control ctrl, object Param)
        {
            Form frm = CreateFormWith(FormName, Param);
            if (frm == null)
            {
                return;
            }
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The screen is modal, owned by the control's form, and this call returns only when it
            // closes; a null control leaves it without an owner.
            frm.ShowDialog(ctrl == null ? null : ctrl.FindForm());
        }

        private static Form CreateFormWith(string FormName, object Param)
        {
            Type type = FindFormType(FormName);
            if (type == null)
            {
                MessageBox.Show("The screen " + Extension.Tostring(FormName) + " is not found in this program.", GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                // Param goes to a constructor only when one accepts Param's type; otherwise the
                // parameterless constructor runs and Param is not passed.
                if (Param != null && type.GetConstructor(new Type[] { Param.GetType() }) != null)
                {
                    return (Form)Activator.CreateInstance(type, Param);
                }
                return (Form)Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show("The screen " + FormName + " could not be opened.\n" + inner.Message, GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    
        /// <summary>
        /// Creates the database of the next financial year: the company's row in CompMst for the
        /// next year (linked both ways through PrevYrDbName / NextYrDbName), the database with the
        /// structure of frmUpdateTables and the module, and the records of the tables marked to
        /// be carried forward.
        /// </summary>
        public static void CreateNextYear()
        {
            DataTable dtComp = FillTable("Select * from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull(CompId,0) = @CompId", new List<SqlParameter> { new SqlParameter("@CompId", GlobalVars.gnCompId) });
            if (dtComp.Rows.Count == 0)
            {
                MessageBox.Show("The company is not found in the company master.", GlobalVars.gcAppTitle);
                return;
            }
            DataRow drComp = dtComp.Rows[0];
            // Once NextYrDbName is set the method stops here, so the next year cannot be created
            // twice.
            if (Extension.Tostring(drComp["NextYrDbName"]).Trim() != "")
            {
                MessageBox.Show("The next year (" + Extension.Tostring(drComp["NextYrDbName"]).Trim() + ") is created already.", GlobalVars.gcAppTitle);
                return;
            }
            // A blank DbName falls back to the current database, and unreadable dates fall back to
            // the year loaded at startup.
            string cCurDb = Extension.Tostring(drComp["DbName"]).Trim() != "" ? Extension.Tostring(drComp["DbName"]).Trim() : GlobalVars.gCurDatabase;
            DateTime dFrom = Extension.ToDateTime(drComp["FromDate"]).Year > 1900 ? Extension.ToDateTime(drComp["FromDate"]) : GlobalVars.FyStartDate;
            DateTime dTo = Extension.ToDateTime(drComp["ToDate"]).Year > 1900 ? Extension.ToDateTime(drComp["ToDate"]) : GlobalVars.FyEndDate;
            string cYear = dFrom.Year.ToString();
            string cYears = (dFrom.Year % 100).ToString("00") + (dTo.Year % 100).ToString("00");
            string cNextDb;
            // The next name replaces the year at the end of the current one: "Books2023" with a
            // year starting in 2023 gives "Books2024". "Books2324" for 2023 to 2024 gives
            // "Books2425", and any other name gets "_2024" appended.
            if (cCurDb.EndsWith(cYear))
            {
                cNextDb = cCurDb.Substring(0, cCurDb.Length - cYear.Length) + (dFrom.Year + 1).ToString();
            }
            else if (cCurDb.EndsWith(cYears))
            {
                cNextDb = cCurDb.Substring(0, cCurDb.Length - cYears.Length) + ((dFrom.Year + 1) % 100).ToString("00") + ((dTo.Year + 1) % 100).ToString("00");
            }
            else
            {
                cNextDb = cCurDb + "_" + (dFrom.Year + 1).ToString();
            }

            Cursor.Current = Cursors.WaitCursor;
            // The database is created first; if that fails nothing else is touched and the method
            // ends.
            if (!ExecuteSQL("CREATE DATABASE [" + cNextDb + "]", null))
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // The structure: frmUpdateTables works on the current year's database.
            string cSaveDb = GlobalVars.gCurDatabase;
            List<string> lstErrors;
            List<string[,]> tables = new List<string[,]>();
            // frmUpdateTables builds its tables in gCurDatabase, so that value points at the new
            // database while it runs and is put back in finally even if an exception is thrown.
            GlobalVars.gCurDatabase = cNextDb;
            try
            {
                frmUpdateTables frmUpdate = new frmUpdateTables("A");
                lstErrors = frmUpdate.UpdateDatabase();
                tables.AddRange(frmUpdate.GetTables());
                IProject project = GetProject();
                if (project != null)
                {
                    tables.AddRange(project.GetTables());
                }
                frmUpdate.Dispose();
            }
            finally
            {
                GlobalVars.gCurDatabase = cSaveDb;
            }

            // The records carried forward: tables of the year's database marked "Y".
            foreach (string[,] tbl in tables)
            {
                // Only descriptors with at least four fields in the first row are considered. Of
                // those, only ones whose third field is "C" or "B" and whose fourth is "Y" are
                // carried forward.
                if (tbl.GetLength(1) < 4 || (tbl[0, 2] != "C" && tbl[0, 2] != "B") || tbl[0, 3] != "Y")
                {
                    continue;
                }
                string cTable = tbl[0, 0];
                DataTable dtCols = FillTable("Select top 0 * from " + cNextDb + ".dbo." + cTable, null);
                DataTable dtOld = FillTable("Select top 0 * from " + cCurDb + ".dbo." + cTable, null);
                // Only columns present in both years' tables are copied, so a column new in one
                // side is left out.
                List<string> cols = dtCols.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => dtOld.Columns.Contains(c)).ToList();
                if (cols.Count == 0)
                {
                    continue;
                }
                string cColList = "[" + string.Join("],[", cols) + "]";
                string strSql = " Insert into " + cNextDb + ".dbo." + cTable + " (" + cColList + ") Select " + cColList + " from " + cCurDb + ".dbo." + cTable;
                // When the table's definition text mentions IDENTITY, identity insert is switched
                // on around the copy so the records keep their ids.
                if (tbl[0, 1].IndexOf("IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    strSql = "SET IDENTITY_INSERT " + cNextDb + ".dbo." + cTable + " ON;" + strSql + "; SET IDENTITY_INSERT " + cNextDb + ".dbo." + cTable + " OFF;";
                }
                // A failed copy is recorded and the remaining tables are still processed.
                if (!ExecuteSQL(strSql, null))
                {
                    lstErrors.Add("records of " + cTable);
                }
            }

            // The company's row for the next year.
            List<string> compCols = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (DataColumn col in dtComp.Columns)
            {
                string cName = col.ColumnName;
                // CompId is not written, so the new company row does not reuse the current row's
                // id.
                if (cName.Equals("CompId", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                object value = drComp[col];
                // The new row points at the new database and dates a year later, links back to
                // this company and database, and starts with no next year of its own.
                if (cName.Equals("DbName", StringComparison.OrdinalIgnoreCase)) { value = cNextDb; }
                else if (cName.Equals("FromDate", StringComparison.OrdinalIgnoreCase)) { value = dFrom.AddYears(1); }
                else if (cName.Equals("ToDate", StringComparison.OrdinalIgnoreCase)) { value = dTo.AddYears(1); }
                else if (cName.Equals("PrevYrCompId", StringComparison.OrdinalIgnoreCase)) { value = GlobalVars.gnCompId; }
                else if (cName.Equals("PrevYrDbName", StringComparison.OrdinalIgnoreCase)) { value = cCurDb; }
                else if (cName.Equals("NextYrDbName", StringComparison.OrdinalIgnoreCase)) { value = DBNull.Value; }
                compCols.Add(cName);
                SqlParameter parameter = new SqlParameter("@p" + parameters.Count.ToString(), value ?? DBNull.Value);
                // Binary columns are typed Image, so even a null value goes to the server as an
                // image rather than as a type inferred from DBNull that the column would not take.
                if (col.DataType == typeof(byte[]))
                {
                    parameter.SqlDbType = SqlDbType.Image;
                }
                parameters.Add(parameter);
            }
            // The insert and the update that sets the old row's NextYrDbName run in one batch,
            // linking the two years both ways.
            string strComp = "Insert into " + GlobalVars.gComDatabase + ".dbo.CompMst ([" + string.Join("],[", compCols) + "]) values (" + string.Join(",", parameters.Select(p => p.ParameterName)) + ");" +
                             " Update " + GlobalVars.gComDatabase + ".dbo.CompMst set NextYrDbName = @NextDb where isnull(CompId,0) = @CompId";
            // @NextDb and @CompId are added after the values list was joined, so they appear only
            // in the update.
            parameters.Add(new SqlParameter("@NextDb", cNextDb));
            parameters.Add(new SqlParameter("@CompId", GlobalVars.gnCompId));
            if (!ExecuteSQL(strComp, parameters))
            {
                lstErrors.Add("company master");
            }
            Cursor.Current = Cursors.Default;
            // Any failed steps are listed by name, while the new database is reported as created
            // in either case.
            if (lstErrors.Count == 0)
            {
                MessageBox.Show("Next year created : " + cNextDb + " (" + dFrom.AddYears(1).ToShortDateString() + " to " + dTo.AddYears(1).ToShortDateString() + ")", GlobalVars.gcAppTitle);
            }
            else
            {
                MessageBox.Show("Next year " + cNextDb + " created with " + lstErrors.Count.ToString() + " step(s) failed:\n" + string.Join("\n", lstErrors), GlobalVars.gcAppTitle);
            }
        }

        /// <summary>
        /// True when a voucher (its id in MstTable, e.g. SaleMst) has records of other vouchers
        /// resting on it: lines of other tables that point at it or at its own lines (a return on a
        /// sale line, an invoice on a challan line ...), as the table links of frmUpdateTables and
        /// the module say, or payments adjusted against its bill in AdjBillMst.
        /// </summary>
        public static bool FindRelatedData(int nId, string MstTable, string Entry, string Code)
        {
            // An id of 0 or below has nothing resting on it and returns false without a query.
            if (nId <= 0)
            {
                return false;
            }
            List<string[,]> tables = new List<string[,]>();
            using (frmUpdateTables frmUpdate = new frmUpdateTables(""))
            {
                tables.AddRange(frmUpdate.GetTables());
            }
            IProject project = GetProject();
            if (project != null)
            {
                tables.AddRange(project.GetTables());
            }
            // Links: the table, the table it points at, the delete action, the column pointing.
            List<string[]> links = new List<string[]>();
            string cMst = "";
            foreach (string[,] tbl in tables)
            {
                // The table name is matched regardless of case, and the spelling from the table
                // list is then used in the SQL.
                if (string.Equals(tbl[0, 0], Extension.Tostring(MstTable).Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    cMst = tbl[0, 0];
                }
                for (int i = 1; i < tbl.GetLength(0); i++)
                {
                    // Each link is kept as the table, the table it points at, the delete action
                    // and the pointing column, taken from rows 1 onward of each table's
                    // descriptor.
                    links.Add(new string[] { tbl[0, 0], tbl[i, 0], tbl[i, 2], tbl[i, 3] });
                }
            }
            if (cMst == "")
            {
                cMst = Extension.Tostring(MstTable).Trim();
            }
            // The voucher's own tables (lines and their sub-lines, deleted with it) and the query of
            // their ids belonging to this voucher.
            Dictionary<string, string> family = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Each entry maps a table to the SQL text that gives the ids of this voucher's rows in
            // it; the voucher's own table maps to the id itself.
            family[cMst] = nId.ToString();
            bool lAdded = true;
            // The loop repeats until no table is added, so cascades at any depth join. SaleMst
            // leads to SaleDet, then SaleSubDet, each query nesting the previous one, such as
            // "Select SaleDetId from ...SaleDet where SaleMstId in (5)".
            while (lAdded)
            {
                lAdded = false;
                foreach (string[] link in links)
                {
                    if (link[2] == "Cascade" && family.ContainsKey(link[1]) && !family.ContainsKey(link[0]))
                    {
                        family[link[0]] = "Select " + link[0] + "Id from " + GlobalVars.gCurDatabase + ".dbo." + link[0] + " where " + link[3] + " in (" + family[link[1]] + ")";
                        lAdded = true;
                    }
                }
            }
            List<string> checks = new List<string>();
            foreach (string[] link in links)
            {
                // Every table outside the voucher's own tables that points into them, whatever its
                // delete action, gets a count query.
                if (family.ContainsKey(link[1]) && !family.ContainsKey(link[0]))
                {
                    checks.Add("Select count(*) from " + GlobalVars.gCurDatabase + ".dbo." + link[0] + " where " + link[3] + " in (" + family[link[1]] + ")");
                }
            }
            foreach (string strSql in checks)
            {
                DataTable dt = FillTable(strSql, null);
                if (dt.Rows.Count > 0 && Extension.ToInt32(dt.Rows[0][0]) > 0)
                {
                    // The first count above zero returns true, and the remaining checks are not
                    // run.
                    return true;
                }
            }
            // Payments are found as BankDet rows whose AdjBillId belongs to an AdjBillMst row of
            // this voucher, matched by RecordId, Entry and Code.
            string strAdj = "Select count(*) from " + GlobalVars.gCurDatabase + ".dbo.BankDet where isnull(AdjBillId,0) in (Select AdjBillId from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(RecordId,0) = @Id And isnull(Entry,'') = @Entry And isnull(Code,'') = @Code)";
            DataTable dtAdj = FillTable(strAdj, new List<SqlParameter> { new SqlParameter("@Id", nId), new SqlParameter("@Entry", Extension.Tostring(Entry)), new SqlParameter("@Code", Extension.Tostring(Code)) });
            return dtAdj.Rows.Count > 0 && Extension.ToInt32(dtAdj.Rows[0][0]) > 0;
        }

        /// <summary>The module's ProjectClass (Transaction), or null when the program has none.</summary>
        private static IProject GetProject()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The first loaded assembly with Transaction.ProjectClass wins; a new instance is
                // made on each call, and a class that does not implement IProject gives null.
                Type type = assembly.GetType("Transaction.ProjectClass", false);
                if (type != null)
                {
                    return Activator.CreateInstance(type) as IProject;
                }
            }
            try
            {
                // If no loaded assembly has the class, the Transaction assembly is loaded by name;
                // any failure returns null, and callers then use frmUpdateTables' tables alone.
                Type type = Assembly.Load("Transaction").GetType("Transaction.ProjectClass", false);
                return type == null ? null : Activator.CreateInstance(type) as IProject;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
