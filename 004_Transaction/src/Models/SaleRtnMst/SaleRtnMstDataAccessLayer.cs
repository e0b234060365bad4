/*
 * Works through the shared db field. GetSaleRtnMstData loads a return with its lines, their
 * SaleRtnSubDet rows, and its SaleRtnAdjDet rows with each row's AdjBill and Sale. The Delete
 * helpers only mark rows, and AddSaleRtnMst or UpdateSaleRtnMst writes every pending change in one
 * SaveChanges. RemovedRows.ForgetAll runs at each load and RemovedRows.AddAgain just before the
 * update's save, both on this context.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves sale returns with their lines, the lines' serial rows and the bills they are set
    /// against through one SaleRtnMstContext that lives as long as this object, so a record handed out
    /// by GetSaleRtnMstData stays tracked until it is saved, and lines taken off it are deleted with
    /// the next save.
    /// </summary>
    public class SaleRtnMstDataAccessLayer
    {
        Transaction.Models.SaleRtnMst.SaleRtnMstContext db = new Transaction.Models.SaleRtnMst.SaleRtnMstContext(GlobalVars.connectionString);

        public Transaction.Models.SaleRtnMst.SaleRtnMst GetSaleRtnMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            // SaleRtnAdjDet appears in two Include calls so each can continue to a different
            // reference; EF Core merges them into one loaded collection with both AdjBill and Sale
            // filled. Returns null when no SaleRtnId matches.
            return db.SaleRtnMst
                .Include(e => e.SaleRtnDet).ThenInclude(d => d.SaleRtnSubDet)
                .Include(e => e.SaleRtnAdjDet).ThenInclude(a => a.AdjBill)
                .Include(e => e.SaleRtnAdjDet).ThenInclude(a => a.Sale)
                .FirstOrDefault(e => e.SaleRtnId == id);
        }

        public void AddSaleRtnMst(Transaction.Models.SaleRtnMst.SaleRtnMst entity)
        {
            db.SaleRtnMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateSaleRtnMst(Transaction.Models.SaleRtnMst.SaleRtnMst entity)
        {
            // Update runs only for a detached object and attaches everything it reaches; a tracked
            // record from GetSaleRtnMstData keeps its own change tracking.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.SaleRtnMst.Update(entity);
            }
            RemovedRows.AddAgain(db);
            db.SaveChanges();
        }

        public void DeleteSaleRtnMst(int id)
        {
            Transaction.Models.SaleRtnMst.SaleRtnMst SaleRtnmst = GetSaleRtnMstData(id);
            if (SaleRtnmst == null)
            {
                return;
            }
            // Removes serial rows before their line, then the lines, then the adjustment rows,
            // then the header. Each loop iterates a copy so marking rows deleted cannot disturb
            // it, and one SaveChanges writes all of it.
            foreach (Transaction.Models.SaleRtnMst.SaleRtnDet salertndet in SaleRtnmst.SaleRtnDet.ToList())
            {
                db.SaleRtnSubDet.RemoveRange(salertndet.SaleRtnSubDet);
                db.SaleRtnDet.Remove(salertndet);
            }
            foreach (Transaction.Models.SaleRtnMst.SaleRtnAdjDet salertnadjdet in SaleRtnmst.SaleRtnAdjDet.ToList())
            {
                db.SaleRtnAdjDet.Remove(salertnadjdet);
            }
            db.SaleRtnMst.Remove(SaleRtnmst);
            db.SaveChanges();
        }

        public void DeleteSaleRtnDet(Transaction.Models.SaleRtnMst.SaleRtnDet SaleRtndet)
        {
            if (SaleRtndet == null)
            {
                return;
            }
            // An unsaved line is detached to cancel its insert, and a saved one (id above 0) is
            // marked deleted for the next save. This method does not remove the line's serial
            // rows.
            if (db.Entry(SaleRtndet).State == EntityState.Added)
            {
                db.Entry(SaleRtndet).State = EntityState.Detached;
            }
            else if (SaleRtndet.SaleRtnDetId > 0)
            {
                db.SaleRtnDet.Remove(SaleRtndet);
            }
        }

        public void DeleteSaleRtnAdjDet(Transaction.Models.SaleRtnMst.SaleRtnAdjDet SaleRtnAdjdet)
        {
            if (SaleRtnAdjdet == null)
            {
                return;
            }
            // Same rule for adjustment rows: detach when still Added, mark deleted when the id is
            // above 0, otherwise leave the row alone.
            if (db.Entry(SaleRtnAdjdet).State == EntityState.Added)
            {
                db.Entry(SaleRtnAdjdet).State = EntityState.Detached;
            }
            else if (SaleRtnAdjdet.SaleRtnAdjDetId > 0)
            {
                db.SaleRtnAdjDet.Remove(SaleRtnAdjdet);
            }
        }

        public void DeleteSaleRtnSubDet(Transaction.Models.SaleRtnMst.SaleRtnSubDet SaleRtnSubdet)
        {
            if (SaleRtnSubdet == null)
            {
                return;
            }
            if (db.Entry(SaleRtnSubdet).State == EntityState.Added)
            {
                db.Entry(SaleRtnSubdet).State = EntityState.Detached;
            }
            else if (SaleRtnSubdet.SaleRtnSubDetId > 0)
            {
                db.SaleRtnSubDet.Remove(SaleRtnSubdet);
            }
        }

        /// <summary>
        /// Takes an adjustment row and fills AdjBill and Sale independently, each only when its id
        /// is above 0. A detached row gets them through Find and a tracked one through a reference
        /// load.
        /// </summary>
        public void ReferenceSaleRtnDet(Transaction.Models.SaleRtnMst.SaleRtnAdjDet entry)
        {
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
            if (entry.SaleId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.Sale = db.SaleMst.Find(entry.SaleId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.Sale).Load();
                }
            }
        }
    }
}
