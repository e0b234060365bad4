using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.AccMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes the accounts (AccMst) of the current year database.
    /// </summary>
    public class AccMstService
    {
        /// <summary>
        /// One context for the service's whole life (until RefreshDbContext), so a record read by
        /// Details is the one Edit saves.
        /// </summary>
        AccMstContext db = new AccMstContext(Liabrary.GlobalVars.connectionString);

        /// <summary>
        /// Drops every tracked change (a cancelled edit) by starting a new context.
        /// </summary>
        public void RefreshDbContext()
        {
            db.Dispose();
            db = new AccMstContext(Liabrary.GlobalVars.connectionString);
        }

        public void Create(Liabrary.Models.AccMst.AccMst entity)
        {
            db.AccMst.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Runs synchronously, as the other services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.AccMst.AccMst> Details(int id)
        {
            return Task.FromResult(db.AccMst.Where(p => p.AccId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.AccMst.AccMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();
        }

        public void Delete(int id)
        {
            Liabrary.Models.AccMst.AccMst entity = db.AccMst.Find(id);
            if (entity != null)
            {
                db.AccMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
