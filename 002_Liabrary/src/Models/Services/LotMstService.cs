using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.LotMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes LotMst in the common database; Create, Edit and Delete keep the current firm's copy in step.
    /// </summary>
    public class LotMstService
    {
        /// <summary>
        /// One context for the service's whole life, so a record read by Details is the one
        /// Edit saves.
        /// </summary>
        LotMstContext db = new LotMstContext(Liabrary.GlobalVars.connectionString);

        public void Create(Liabrary.Models.LotMst.LotMst entity)
        {
            db.LotMst.Add(entity);
            db.SaveChanges();
            // The new row gets its id in the common database; the current firm takes a copy.
            Liabrary.BaseClass.UpdateInCurrent("LotMst", "LotId", entity.LotId);
        }

        /// <summary>
        /// Runs synchronously, as the Transaction services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.LotMst.LotMst> Details(int id)
        {
            return Task.FromResult(db.LotMst.Where(p => p.LotId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.LotMst.LotMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();

            // The current firm's copy follows the edit; a row it does not hold yet is copied in.
            using (Liabrary.Models.LotMst.LotMstContext dbCur = new Liabrary.Models.LotMst.LotMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                if (dbCur.LotMst.Any(p => p.LotId == entity.LotId))
                {
                    dbCur.Update(entity);
                    dbCur.SaveChanges();
                }
                else
                {
                    Liabrary.BaseClass.UpdateInCurrent("LotMst", "LotId", entity.LotId);
                }
            }
        }

        public void Delete(int id)
        {
            using (Liabrary.Models.LotMst.LotMstContext dbCur = new Liabrary.Models.LotMst.LotMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                Liabrary.Models.LotMst.LotMst entityCur = dbCur.LotMst.Find(id);
                if (entityCur != null)
                {
                    dbCur.LotMst.Remove(entityCur);
                    dbCur.SaveChanges();
                }
            }

            Liabrary.Models.LotMst.LotMst entity = db.LotMst.Find(id);
            if (entity != null)
            {
                db.LotMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
