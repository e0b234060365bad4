using System.Linq;
using System.Threading.Tasks;
using Liabrary.Models.VehicleMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Reads and writes VehicleMst in the common database; Create, Edit and Delete keep the current firm's copy in step.
    /// </summary>
    public class VehicleMstService
    {
        /// <summary>
        /// One context for the service's whole life, so a record read by Details is the one
        /// Edit saves.
        /// </summary>
        VehicleMstContext db = new VehicleMstContext(Liabrary.GlobalVars.connectionString);

        public void Create(Liabrary.Models.VehicleMst.VehicleMst entity)
        {
            db.VehicleMst.Add(entity);
            db.SaveChanges();
            // The new row gets its id in the common database; the current firm takes a copy.
            Liabrary.BaseClass.UpdateInCurrent("VehicleMst", "VehicleId", entity.VehicleId);
        }

        /// <summary>
        /// Runs synchronously, as the Transaction services do; null when the id is not found.
        /// </summary>
        public Task<Liabrary.Models.VehicleMst.VehicleMst> Details(int id)
        {
            return Task.FromResult(db.VehicleMst.Where(p => p.VehicleId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.VehicleMst.VehicleMst entity)
        {
            if (db.Entry(entity).State == Microsoft.EntityFrameworkCore.EntityState.Detached)
            {
                db.Update(entity);
            }
            db.SaveChanges();

            // The current firm's copy follows the edit; a row it does not hold yet is copied in.
            using (Liabrary.Models.VehicleMst.VehicleMstContext dbCur = new Liabrary.Models.VehicleMst.VehicleMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                if (dbCur.VehicleMst.Any(p => p.VehicleId == entity.VehicleId))
                {
                    dbCur.Update(entity);
                    dbCur.SaveChanges();
                }
                else
                {
                    Liabrary.BaseClass.UpdateInCurrent("VehicleMst", "VehicleId", entity.VehicleId);
                }
            }
        }

        public void Delete(int id)
        {
            using (Liabrary.Models.VehicleMst.VehicleMstContext dbCur = new Liabrary.Models.VehicleMst.VehicleMstContext(Liabrary.GlobalVars.connectionString, Liabrary.GlobalVars.gCurDatabase))
            {
                Liabrary.Models.VehicleMst.VehicleMst entityCur = dbCur.VehicleMst.Find(id);
                if (entityCur != null)
                {
                    dbCur.VehicleMst.Remove(entityCur);
                    dbCur.SaveChanges();
                }
            }

            Liabrary.Models.VehicleMst.VehicleMst entity = db.VehicleMst.Find(id);
            if (entity != null)
            {
                db.VehicleMst.Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
