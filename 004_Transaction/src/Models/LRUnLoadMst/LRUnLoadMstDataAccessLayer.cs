using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves lorry unloads with their unloaded challans through one LRUnLoadMstContext that
    /// lives as long as this object, so a record handed out by GetLRUnLoadMstData stays tracked until
    /// it is saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class LRUnLoadMstDataAccessLayer
    {
        Transaction.Models.LRUnLoadMst.LRUnLoadMstContext db = new Transaction.Models.LRUnLoadMst.LRUnLoadMstContext(GlobalVars.connectionString);

        public Transaction.Models.LRUnLoadMst.LRUnLoadMst GetLRUnLoadMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.LRUnLoadMst
                .Include(e => e.LRUnLoadDet)
                .FirstOrDefault(e => e.LRUnLoadId == id);
        }

        public void AddLRUnLoadMst(Transaction.Models.LRUnLoadMst.LRUnLoadMst entity)
        {
            db.LRUnLoadMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateLRUnLoadMst(Transaction.Models.LRUnLoadMst.LRUnLoadMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.LRUnLoadMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteLRUnLoadMst(int id)
        {
            Transaction.Models.LRUnLoadMst.LRUnLoadMst LRUnLoadmst = GetLRUnLoadMstData(id);
            if (LRUnLoadmst == null)
            {
                return;
            }
            foreach (Transaction.Models.LRUnLoadMst.LRUnLoadDet lrunloaddet in LRUnLoadmst.LRUnLoadDet.ToList())
            {
                db.LRUnLoadDet.Remove(lrunloaddet);
            }
            db.LRUnLoadMst.Remove(LRUnLoadmst);
            db.SaveChanges();
        }

        public void DeleteLRUnLoadDet(Transaction.Models.LRUnLoadMst.LRUnLoadDet LRUnLoaddet)
        {
            if (LRUnLoaddet == null)
            {
                return;
            }
            if (db.Entry(LRUnLoaddet).State == EntityState.Added)
            {
                db.Entry(LRUnLoaddet).State = EntityState.Detached;
            }
            else if (LRUnLoaddet.LRUnLoadDetId > 0)
            {
                db.LRUnLoadDet.Remove(LRUnLoaddet);
            }
        }
    }
}
