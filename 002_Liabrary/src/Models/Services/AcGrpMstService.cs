using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.AcGrpMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes AcGrpMst in the common database; Create, Edit and Delete keep the current firm's copy in step.
    /// </summary>
    public class AcGrpMstService
    {
        /// <summary>
        /// One context for the service's whole life, so a record read by Details is the one
        /// Edit saves.
        /// </summary>
        AcGrpMstContext db = new AcGrpMstContext(Liabrary.GlobalVars.connectionString);

        public void Create(Liabrary.Models.AcGrpMst.AcGrpMst entity)
        {
            db.AcGrpMst.Add(entity);
            db.SaveChanges();
            // The new row gets its id in the common database; the current firm takes a copy.
            Liabrary.BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", entity.AcGrpId);
        }

        /// <summary>
        /// Runs synchronously, as the Transaction services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.AcGrpMst.AcGrpMst> Details(int id)
        {
            return Task.FromResult(db.AcGrpMst.Where(p => p.AcGrpId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.AcGrpMst.AcGrpMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();

            // The current firm's copy follows the edit; a row it does not hold yet is copied in.
            using (Liabrary.Models.AcGrpMst.AcGrpMstContext dbCur = new Liabrary.Models.AcGrpMst.AcGrpMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                if (dbCur.AcGrpMst.Any(p => p.AcGrpId == entity.AcGrpId))
                {
                    dbCur.Update(entity);
                    dbCur.SaveChanges();
                }
                else
                {
                    Liabrary.BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", entity.AcGrpId);
                }
            }
        }

        public void Delete(int id)
        {
            using (Liabrary.Models.AcGrpMst.AcGrpMstContext dbCur = new Liabrary.Models.AcGrpMst.AcGrpMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                Liabrary.Models.AcGrpMst.AcGrpMst entityCur = dbCur.AcGrpMst.Find(id);
                if (entityCur != null)
                {
                    dbCur.AcGrpMst.Remove(entityCur);
                    dbCur.SaveChanges();
                }
            }

            Liabrary.Models.AcGrpMst.AcGrpMst entity = db.AcGrpMst.Find(id);
            if (entity != null)
            {
                db.AcGrpMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
