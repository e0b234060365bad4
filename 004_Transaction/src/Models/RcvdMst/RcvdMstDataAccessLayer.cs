using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves branch receipts with their lines through one RcvdMstContext that lives as long
    /// as this object, so a record handed out by GetRcvdMstData stays tracked until it is saved, and
    /// lines taken off it are deleted with the next save.
    /// </summary>
    public class RcvdMstDataAccessLayer
    {
        Transaction.Models.RcvdMst.RcvdMstContext db = new Transaction.Models.RcvdMst.RcvdMstContext(GlobalVars.connectionString);

        public Transaction.Models.RcvdMst.RcvdMst GetRcvdMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.RcvdMst
                .Include(e => e.RcvdDet)
                .FirstOrDefault(e => e.RcvdId == id);
        }

        public void AddRcvdMst(Transaction.Models.RcvdMst.RcvdMst entity)
        {
            db.RcvdMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateRcvdMst(Transaction.Models.RcvdMst.RcvdMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.RcvdMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteRcvdMst(int id)
        {
            Transaction.Models.RcvdMst.RcvdMst Rcvdmst = GetRcvdMstData(id);
            if (Rcvdmst == null)
            {
                return;
            }
            foreach (Transaction.Models.RcvdMst.RcvdDet rcvddet in Rcvdmst.RcvdDet.ToList())
            {
                db.RcvdDet.Remove(rcvddet);
            }
            db.RcvdMst.Remove(Rcvdmst);
            db.SaveChanges();
        }

        public void DeleteRcvdDet(Transaction.Models.RcvdMst.RcvdDet Rcvddet)
        {
            if (Rcvddet == null)
            {
                return;
            }
            if (db.Entry(Rcvddet).State == EntityState.Added)
            {
                db.Entry(Rcvddet).State = EntityState.Detached;
            }
            else if (Rcvddet.RcvdDetId > 0)
            {
                db.RcvdDet.Remove(Rcvddet);
            }
        }
    }
}
