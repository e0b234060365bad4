using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// After a Save the screens remove blank lines with SQL, while the data access layer's context,
    /// which lives as long as the screen, still holds those lines as stored rows.
    /// </summary>
    static class RemovedRows
    {
        /// <summary>
        /// Called before a record is read, also to be deleted: the context lets go of all it holds,
        /// so the record comes as the database holds it (nothing of an edit left by Cancel is saved
        /// later) and only the rows the database holds are removed.
        /// </summary>
        public static void ForgetAll(DbContext db)
        {
            foreach (var entry in db.ChangeTracker.Entries().ToList())
            {
                entry.State = EntityState.Detached;
            }
        }

        /// <summary>
        /// Called before SaveChanges: a changed line whose row the database no longer holds is added
        /// again as a new row, with a key of its own, and a removed one is let go.
        /// </summary>
        public static void AddAgain(DbContext db)
        {
            foreach (var entry in db.ChangeTracker.Entries().Where(e => e.State == EntityState.Modified || e.State == EntityState.Deleted).ToList())
            {
                if (entry.GetDatabaseValues() != null)
                {
                    continue;
                }
                bool lChanged = entry.State == EntityState.Modified;
                entry.State = EntityState.Detached;
                if (lChanged)
                {
                    var key = entry.Metadata.FindPrimaryKey().Properties[0];
                    key.PropertyInfo.SetValue(entry.Entity, Activator.CreateInstance(key.ClrType));
                    db.Entry(entry.Entity).State = EntityState.Added;
                }
            }
        }
    }
}
