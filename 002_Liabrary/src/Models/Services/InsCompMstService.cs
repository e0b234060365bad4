using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.InsCompMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes InsCompMst in the common database; Create, Edit and Delete keep the current firm's copy in step.
    /// </summary>
    public class InsCompMstService
    {
        /// <summary>
        /// One context for the service's whole life, so a record read by Details is the one
        /// Edit saves.
        /// </summary>
        InsCompMstContext db = new InsCompMstContext(Liabrary.GlobalVars.connectionString);

        public void Create(Liabrary.Models.InsCompMst.InsCompMst entity)
        {
            db.InsCompMst.Add(entity);
            db.SaveChanges();
            // The new row gets its id in the common database; the current firm takes a copy.
            Liabrary.BaseClass.UpdateInCurrent("InsCompMst", "InsCompId", entity.InsCompId);
        }

        /// <summary>
        /// Runs synchronously, as the Transaction services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.InsCompMst.InsCompMst> Details(int id)
        {
            return Task.FromResult(db.InsCompMst.Where(p => p.InsCompId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.InsCompMst.InsCompMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();

            // The current firm's copy follows the edit; a row it does not hold yet is copied in.
            using (Liabrary.Models.InsCompMst.InsCompMstContext dbCur = new Liabrary.Models.InsCompMst.InsCompMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                if (dbCur.InsCompMst.Any(p => p.InsCompId == entity.InsCompId))
                {
                    dbCur.Update(entity);
                    dbCur.SaveChanges();
                }
                else
                {
                    Liabrary.BaseClass.UpdateInCurrent("InsCompMst", "InsCompId", entity.InsCompId);
                }
            }
        }

        public void Delete(int id)
        {
            using (Liabrary.Models.InsCompMst.InsCompMstContext dbCur = new Liabrary.Models.InsCompMst.InsCompMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                Liabrary.Models.InsCompMst.InsCompMst entityCur = dbCur.InsCompMst.Find(id);
                if (entityCur != null)
                {
                    dbCur.InsCompMst.Remove(entityCur);
                    dbCur.SaveChanges();
                }
            }

            Liabrary.Models.InsCompMst.InsCompMst entity = db.InsCompMst.Find(id);
            if (entity != null)
            {
                db.InsCompMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
