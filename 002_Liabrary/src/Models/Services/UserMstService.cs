using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.UserMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes UserMst in the common database, where the users of every firm live.
    /// </summary>
    public class UserMstService
    {
        /// <summary>
        /// One context for the service's whole life, so a record read by Details is the one
        /// Edit saves.
        /// </summary>
        UserMstContext db = new UserMstContext(Liabrary.GlobalVars.connectionString);

        public void Create(Liabrary.Models.UserMst.UserMst entity)
        {
            db.UserMst.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Runs synchronously, as the Transaction services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.UserMst.UserMst> Details(int id)
        {
            return Task.FromResult(db.UserMst.Where(p => p.UserId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.UserMst.UserMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();
        }

        public void Delete(int id)
        {
            Liabrary.Models.UserMst.UserMst entity = db.UserMst.Find(id);
            if (entity != null)
            {
                db.UserMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
