using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves purchase challans with their lines and the lines' serial rows through one
    /// PurcChlnMstContext that lives as long as this object, so a record handed out by
    /// GetPurcChlnMstData stays tracked until it is saved, and lines taken off it are deleted with the
    /// next save.
    /// </summary>
    public class PurcChlnMstDataAccessLayer
    {
        Transaction.Models.PurcChlnMst.PurcChlnMstContext db = new Transaction.Models.PurcChlnMst.PurcChlnMstContext(GlobalVars.connectionString);

        public Transaction.Models.PurcChlnMst.PurcChlnMst GetPurcChlnMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.PurcChlnMst
                .Include(e => e.PurcChlnDet).ThenInclude(d => d.PurcChlnSubDet)
                .FirstOrDefault(e => e.PurcChlnId == id);
        }

        public void AddPurcChlnMst(Transaction.Models.PurcChlnMst.PurcChlnMst entity)
        {
            db.PurcChlnMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdatePurcChlnMst(Transaction.Models.PurcChlnMst.PurcChlnMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.PurcChlnMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeletePurcChlnMst(int id)
        {
            Transaction.Models.PurcChlnMst.PurcChlnMst PurcChlnmst = GetPurcChlnMstData(id);
            if (PurcChlnmst == null)
            {
                return;
            }
            foreach (Transaction.Models.PurcChlnMst.PurcChlnDet purcchlndet in PurcChlnmst.PurcChlnDet.ToList())
            {
                db.PurcChlnSubDet.RemoveRange(purcchlndet.PurcChlnSubDet);
                db.PurcChlnDet.Remove(purcchlndet);
            }
            db.PurcChlnMst.Remove(PurcChlnmst);
            db.SaveChanges();
        }

        public void DeletePurcChlnDet(Transaction.Models.PurcChlnMst.PurcChlnDet PurcChlndet)
        {
            if (PurcChlndet == null)
            {
                return;
            }
            if (db.Entry(PurcChlndet).State == EntityState.Added)
            {
                db.Entry(PurcChlndet).State = EntityState.Detached;
            }
            else if (PurcChlndet.PurcChlnDetId > 0)
            {
                db.PurcChlnDet.Remove(PurcChlndet);
            }
        }
    }
}
