using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Liabrary
{
    public partial class BaseClass
    {
        /// <summary>
        /// Copies into ToDb the records of the year's master tables (the tables carried on into
        /// the next year) that FromDb holds and ToDb does not, matched by the table's key, so
        /// that records of ToDb can refer to masters made in FromDb after the year was created.
        /// Gives back the tables that failed.
        /// </summary>
        public static List<string> ImportMasters(string FromDb, string ToDb)
        {
            List<string> lstErrors = new List<string>();
            List<string[,]> tables = new List<string[,]>();
            using (frmUpdateTables frmUpdate = new frmUpdateTables("A"))
            {
                tables.AddRange(frmUpdate.GetTables());
            }
            IProject project = GetProject();
            if (project != null)
            {
                tables.AddRange(project.GetTables());
            }
            foreach (string[,] tbl in tables)
            {
                if (tbl.GetLength(1) < 4 || (tbl[0, 2] != "C" && tbl[0, 2] != "B") || tbl[0, 3] != "Y")
                {
                    continue;
                }
                string cTable = tbl[0, 0];
                Match mKey = Regex.Match(tbl[0, 1], @"[\(,]\s*(\w+)\s+\w+\s+primary key", RegexOptions.IgnoreCase);
                if (!mKey.Success)
                {
                    continue;
                }
                string cKey = mKey.Groups[1].Value;
                DataTable dtTo = FillTable("Select top 0 * from " + ToDb + ".dbo." + cTable, null);
                DataTable dtFrom = FillTable("Select top 0 * from " + FromDb + ".dbo." + cTable, null);
                List<string> cols = dtTo.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => dtFrom.Columns.Contains(c)).ToList();
                if (cols.Count == 0)
                {
                    continue;
                }
                string cColList = "[" + string.Join("],[", cols) + "]";
                string strSql = " Insert into " + ToDb + ".dbo." + cTable + " (" + cColList + ") Select " + cColList + " from " + FromDb + ".dbo." + cTable +
                                " where " + cKey + " not in (Select " + cKey + " from " + ToDb + ".dbo." + cTable + ")";
                if (tbl[0, 1].IndexOf("IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    strSql = "SET IDENTITY_INSERT " + ToDb + ".dbo." + cTable + " ON;" + strSql + "; SET IDENTITY_INSERT " + ToDb + ".dbo." + cTable + " OFF;";
                }
                if (!ExecuteSQL(strSql, null))
                {
                    lstErrors.Add(cTable);
                }
            }
            return lstErrors;
        }
    }
}
