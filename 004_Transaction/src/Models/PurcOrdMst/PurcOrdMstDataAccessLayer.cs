using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves purchase orders with their lines through one PurcOrdMstContext that lives as
    /// long as this object, so a record handed out by GetPurcOrdMstData stays tracked until it is
    /// saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class PurcOrdMstDataAccessLayer
    {
        Transaction.Models.PurcOrdMst.PurcOrdMstContext db = new Transaction.Models.PurcOrdMst.PurcOrdMstContext(GlobalVars.connectionString);

        public Transaction.Models.PurcOrdMst.PurcOrdMst GetPurcOrdMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.PurcOrdMst
                .Include(e => e.PurcOrdDet)
                .FirstOrDefault(e => e.PurcOrdId == id);
        }

        public void AddPurcOrdMst(Transaction.Models.PurcOrdMst.PurcOrdMst entity)
        {
            db.PurcOrdMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdatePurcOrdMst(Transaction.Models.PurcOrdMst.PurcOrdMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.PurcOrdMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeletePurcOrdMst(int id)
        {
            Transaction.Models.PurcOrdMst.PurcOrdMst PurcOrdmst = GetPurcOrdMstData(id);
            if (PurcOrdmst == null)
            {
                return;
            }
            foreach (Transaction.Models.PurcOrdMst.PurcOrdDet purcorddet in PurcOrdmst.PurcOrdDet.ToList())
            {
                db.PurcOrdDet.Remove(purcorddet);
            }
            db.PurcOrdMst.Remove(PurcOrdmst);
            db.SaveChanges();
        }

        public void DeletePurcOrdDet(Transaction.Models.PurcOrdMst.PurcOrdDet PurcOrddet)
        {
            if (PurcOrddet == null)
            {
                return;
            }
            if (db.Entry(PurcOrddet).State == EntityState.Added)
            {
                db.Entry(PurcOrddet).State = EntityState.Detached;
            }
            else if (PurcOrddet.PurcOrdDetId > 0)
            {
                db.PurcOrdDet.Remove(PurcOrddet);
            }
        }
    }
}
