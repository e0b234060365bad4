/*
 * Keeps one context per instance. The Delete…Det methods only mark single child rows, and those
 * marks reach the database with the next UpdatePurcRtnMst. AddPurcRtnMst and DeletePurcRtnMst save
 * at once. Edits made through one instance are written only by that instance's SaveChanges.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves purchase returns with their lines, the lines' serial rows and the bills they are
    /// set against through one PurcRtnMstContext that lives as long as this object, so a record handed
    /// out by GetPurcRtnMstData stays tracked until it is saved, and lines taken off it are deleted
    /// with the next save.
    /// </summary>
    public class PurcRtnMstDataAccessLayer
    {
        /// <summary>
        /// The context is created when this layer is constructed, using the connection string
        /// GlobalVars holds at that moment; an EF Core context must not be used from two threads at
        /// once.
        /// </summary>
        Transaction.Models.PurcRtnMst.PurcRtnMstContext db = new Transaction.Models.PurcRtnMst.PurcRtnMstContext(GlobalVars.connectionString);

        public Transaction.Models.PurcRtnMst.PurcRtnMst GetPurcRtnMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            // PurcRtnAdjDet is included twice so that both AdjBill and Purc load on every bill
            // link. The query is tracked and returns null when no header has the id.
            return db.PurcRtnMst
                .Include(e => e.PurcRtnDet).ThenInclude(d => d.PurcRtnSubDet)
                .Include(e => e.PurcRtnAdjDet).ThenInclude(a => a.AdjBill)
                .Include(e => e.PurcRtnAdjDet).ThenInclude(a => a.Purc)
                .FirstOrDefault(e => e.PurcRtnId == id);
        }

        public void AddPurcRtnMst(Transaction.Models.PurcRtnMst.PurcRtnMst entity)
        {
            db.PurcRtnMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdatePurcRtnMst(Transaction.Models.PurcRtnMst.PurcRtnMst entity)
        {
            // A header loaded by this instance is already tracked, so its edits are found at save.
            // Update is needed only for a detached graph: rows with a key set become Modified and
            // rows with key 0 become Added. For example, header 12 with a new line of PurcRtnDetId
            // 0 gives Modified plus Added.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.PurcRtnMst.Update(entity);
            }
            RemovedRows.AddAgain(db);
            db.SaveChanges();
        }

        public void DeletePurcRtnMst(int id)
        {
            // Loading through GetPurcRtnMstData puts every child under tracking so each can be
            // removed; an unknown id returns without error.
            Transaction.Models.PurcRtnMst.PurcRtnMst PurcRtnmst = GetPurcRtnMstData(id);
            if (PurcRtnmst == null)
            {
                return;
            }
            // ToList loops over a copy because the removals can change the navigation collections.
            // Children are removed before the header, so the delete does not depend on cascade
            // rules. The AdjBill and Purc rows reached through the links are left in place.
            foreach (Transaction.Models.PurcRtnMst.PurcRtnDet purcrtndet in PurcRtnmst.PurcRtnDet.ToList())
            {
                db.PurcRtnSubDet.RemoveRange(purcrtndet.PurcRtnSubDet);
                db.PurcRtnDet.Remove(purcrtndet);
            }
            foreach (Transaction.Models.PurcRtnMst.PurcRtnAdjDet purcrtnadjdet in PurcRtnmst.PurcRtnAdjDet.ToList())
            {
                db.PurcRtnAdjDet.Remove(purcrtnadjdet);
            }
            db.PurcRtnMst.Remove(PurcRtnmst);
            db.SaveChanges();
        }

        public void DeletePurcRtnDet(Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet)
        {
            if (PurcRtndet == null)
            {
                return;
            }
            // A row that was never saved is detached, so it is neither inserted nor deleted. A
            // saved row (id above 0) is marked Deleted and removed at the next SaveChanges. A
            // detached row with id 0 is ignored.
            if (db.Entry(PurcRtndet).State == EntityState.Added)
            {
                db.Entry(PurcRtndet).State = EntityState.Detached;
            }
            else if (PurcRtndet.PurcRtnDetId > 0)
            {
                db.PurcRtnDet.Remove(PurcRtndet);
            }
        }

        public void DeletePurcRtnAdjDet(Transaction.Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet)
        {
            if (PurcRtnAdjdet == null)
            {
                return;
            }
            // Same rule as DeletePurcRtnDet, applied to a bill link.
            if (db.Entry(PurcRtnAdjdet).State == EntityState.Added)
            {
                db.Entry(PurcRtnAdjdet).State = EntityState.Detached;
            }
            else if (PurcRtnAdjdet.PurcRtnAdjDetId > 0)
            {
                db.PurcRtnAdjDet.Remove(PurcRtnAdjdet);
            }
        }

        public void DeletePurcRtnSubDet(Transaction.Models.PurcRtnMst.PurcRtnSubDet PurcRtnSubdet)
        {
            if (PurcRtnSubdet == null)
            {
                return;
            }
            // Same rule again, applied to a serial row.
            if (db.Entry(PurcRtnSubdet).State == EntityState.Added)
            {
                db.Entry(PurcRtnSubdet).State = EntityState.Detached;
            }
            else if (PurcRtnSubdet.PurcRtnSubDetId > 0)
            {
                db.PurcRtnSubDet.Remove(PurcRtnSubdet);
            }
        }

        public void ReferencePurcRtnDet(Transaction.Models.PurcRtnMst.PurcRtnAdjDet entry)
        {
            // entry must not be null. A null or zero id fails the test and leaves that navigation
            // alone. For a detached entry, Find checks the tracker before querying, and the result
            // is assigned without attaching the entry; a tracked entry instead loads the reference
            // through its entry.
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
            if (entry.PurcId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.Purc = db.PurcMst.Find(entry.PurcId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.Purc).Load();
                }
            }
        }
    }
}
