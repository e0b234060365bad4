using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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

        private static DataTable FillTable(string selectQuery, List<SqlParameter> parameters)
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
}
