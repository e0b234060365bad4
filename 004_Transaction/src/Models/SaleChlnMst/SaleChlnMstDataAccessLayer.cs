using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves sale challans with their lines and the lines' serial rows through one
    /// SaleChlnMstContext that lives as long as this object, so a record handed out by
    /// GetSaleChlnMstData stays tracked until it is saved, and lines taken off it are deleted with the
    /// next save.
    /// </summary>
    public class SaleChlnMstDataAccessLayer
    {
        Transaction.Models.SaleChlnMst.SaleChlnMstContext db = new Transaction.Models.SaleChlnMst.SaleChlnMstContext(GlobalVars.connectionString);

        public Transaction.Models.SaleChlnMst.SaleChlnMst GetSaleChlnMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.SaleChlnMst
                .Include(e => e.SaleChlnDet).ThenInclude(d => d.SaleChlnSubDet)
                .FirstOrDefault(e => e.SaleChlnId == id);
        }

        public void AddSaleChlnMst(Transaction.Models.SaleChlnMst.SaleChlnMst entity)
        {
            db.SaleChlnMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateSaleChlnMst(Transaction.Models.SaleChlnMst.SaleChlnMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.SaleChlnMst.Update(entity);
            }
            RemovedRows.AddAgain(db);
            db.SaveChanges();
        }

        public void DeleteSaleChlnMst(int id)
        {
            Transaction.Models.SaleChlnMst.SaleChlnMst SaleChlnmst = GetSaleChlnMstData(id);
            if (SaleChlnmst == null)
            {
                return;
            }
            foreach (Transaction.Models.SaleChlnMst.SaleChlnDet salechlndet in SaleChlnmst.SaleChlnDet.ToList())
            {
                db.SaleChlnSubDet.RemoveRange(salechlndet.SaleChlnSubDet);
                db.SaleChlnDet.Remove(salechlndet);
            }
            db.SaleChlnMst.Remove(SaleChlnmst);
            db.SaveChanges();
        }

        public void DeleteSaleChlnDet(Transaction.Models.SaleChlnMst.SaleChlnDet SaleChlndet)
        {
            if (SaleChlndet == null)
            {
                return;
            }
            if (db.Entry(SaleChlndet).State == EntityState.Added)
            {
                db.Entry(SaleChlndet).State = EntityState.Detached;
            }
            else if (SaleChlndet.SaleChlnDetId > 0)
            {
                db.SaleChlnDet.Remove(SaleChlndet);
            }
        }
    }
}
