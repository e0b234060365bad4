using System.Collections.Generic;

namespace Liabrary
{
    /// <summary>
    /// What a module (Transaction.ProjectClass) hands the library: its table definitions, the
    /// views, triggers and stored procedures built on them, its starting records, its menu rows,
    /// add/less modules and account types.
    /// </summary>
    public interface IProject
    {
        /// <summary>
        /// One string[,] block a table. Row 0: name, "(column list)", the database flag and the
        /// carry-forward flag. Every later row: referenced table, its key column, delete action
        /// ("" or "Cascade") and the local column that points at it.
        /// </summary>
        List<string[,]> GetTables();
        void CreateViews();
        void CreateTriggers();
        void CreateStoredProcs();
        void InsertRecords();
        List<string[]> FillMenuArray(string MenuName);
        List<string> AddLessModules();
        List<string> AccTypes();
    }
}
