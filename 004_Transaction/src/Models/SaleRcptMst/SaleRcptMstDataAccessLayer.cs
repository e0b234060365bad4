/*
 * Works through the shared db field. GetSaleRcptMstData loads a slip with its SaleRcptDet lines
 * after RemovedRows.ForgetAll, the Delete helpers only mark rows, and AddSaleRcptMst or
 * UpdateSaleRcptMst writes every pending change in one SaveChanges.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves sale receipt slips with their lines through one SaleRcptMstContext that lives as
    /// long as this object, so a record handed out by GetSaleRcptMstData stays tracked until it is
    /// saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class SaleRcptMstDataAccessLayer
    {
        Transaction.Models.SaleRcptMst.SaleRcptMstContext db = new Transaction.Models.SaleRcptMst.SaleRcptMstContext(GlobalVars.connectionString);

        public Transaction.Models.SaleRcptMst.SaleRcptMst GetSaleRcptMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            // Returns null when no slip has this id. AdjBill is not included here, so
            // ReferenceSaleRcptDet loads it on demand.
            return db.SaleRcptMst
                .Include(e => e.SaleRcptDet)
                .FirstOrDefault(e => e.SaleRcptId == id);
        }

        public void AddSaleRcptMst(Transaction.Models.SaleRcptMst.SaleRcptMst entity)
        {
            db.SaleRcptMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateSaleRcptMst(Transaction.Models.SaleRcptMst.SaleRcptMst entity)
        {
            // A slip loaded by GetSaleRcptMstData is already tracked, so Update runs only for a
            // detached object, attaching it together with the lines it reaches.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.SaleRcptMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteSaleRcptMst(int id)
        {
            // Goes through GetSaleRcptMstData, so ForgetAll runs first; a missing id returns
            // without changing the database.
            Transaction.Models.SaleRcptMst.SaleRcptMst SaleRcptmst = GetSaleRcptMstData(id);
            if (SaleRcptmst == null)
            {
                return;
            }
            foreach (Transaction.Models.SaleRcptMst.SaleRcptDet salercptdet in SaleRcptmst.SaleRcptDet.ToList())
            {
                db.SaleRcptDet.Remove(salercptdet);
            }
            db.SaleRcptMst.Remove(SaleRcptmst);
            db.SaveChanges();
        }

        public void DeleteSaleRcptDet(Transaction.Models.SaleRcptMst.SaleRcptDet SaleRcptdet)
        {
            if (SaleRcptdet == null)
            {
                return;
            }
            // An unsaved line is detached to cancel its insert; a saved one (id above 0) is marked
            // deleted and goes at the next SaveChanges.
            if (db.Entry(SaleRcptdet).State == EntityState.Added)
            {
                db.Entry(SaleRcptdet).State = EntityState.Detached;
            }
            else if (SaleRcptdet.SaleRcptDetId > 0)
            {
                db.SaleRcptDet.Remove(SaleRcptdet);
            }
        }

        public void ReferenceSaleRcptDet(Transaction.Models.SaleRcptMst.SaleRcptDet entry)
        {
            // A null or zero AdjBillId loads nothing. Find is used for a detached entry and a
            // reference load for a tracked one.
            if (entry.AdjBillId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.AdjBill = db.AdjBillMst.Find(entry.AdjBillId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.AdjBill).Load();
                }
            }
        }
    }
}
