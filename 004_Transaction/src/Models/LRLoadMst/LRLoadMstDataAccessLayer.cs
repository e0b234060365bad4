/*
 * Every method works on the one context field, so the order of calls matters. A record read here
 * is edited in place, and its lines are marked for removal with DeleteLRLoadDet. Only the next
 * UpdateLRLoadMst writes those changes. AddLRLoadMst and DeleteLRLoadMst save at once, while
 * ReferenceLRLoadDet only fills navigation properties.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves lorry loads with their loaded challans and invoices through one LRLoadMstContext
    /// that lives as long as this object, so a record handed out by GetLRLoadMstData stays tracked
    /// until it is saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class LRLoadMstDataAccessLayer
    {
        /// <summary>
        /// All methods share this context, and entities it tracks stay tracked across calls. That
        /// is what lets a later UpdateLRLoadMst save edits made to a header returned earlier.
        /// </summary>
        Transaction.Models.LRLoadMst.LRLoadMstContext db = new Transaction.Models.LRLoadMst.LRLoadMstContext(GlobalVars.connectionString);

        public Transaction.Models.LRLoadMst.LRLoadMst GetLRLoadMstData(int id)
        {
            // Runs on the shared context before every read, including the read inside
            // DeleteLRLoadMst.
            RemovedRows.ForgetAll(db);
            // Include loads the lines in the same query. FirstOrDefault gives null when no header
            // has this id.
            return db.LRLoadMst
                .Include(e => e.LRLoadDet)
                .FirstOrDefault(e => e.LRLoadId == id);
        }

        public void AddLRLoadMst(Transaction.Models.LRLoadMst.LRLoadMst entity)
        {
            db.LRLoadMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateLRLoadMst(Transaction.Models.LRLoadMst.LRLoadMst entity)
        {
            // A header from GetLRLoadMstData is still tracked, and SaveChanges picks up its edits
            // directly. Only a header that is not tracked is attached with Update. Update marks
            // that header and its reachable lines for saving, and lines with an unset key become
            // inserts.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.LRLoadMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteLRLoadMst(int id)
        {
            Transaction.Models.LRLoadMst.LRLoadMst LRLoadmst = GetLRLoadMstData(id);
            if (LRLoadmst == null)
            {
                return;
            }
            // ToList takes a copy, so the loop does not run over the live collection while rows
            // are removed. Each line is marked Deleted before the header, so one SaveChanges
            // removes them all.
            foreach (Transaction.Models.LRLoadMst.LRLoadDet lrloaddet in LRLoadmst.LRLoadDet.ToList())
            {
                db.LRLoadDet.Remove(lrloaddet);
            }
            db.LRLoadMst.Remove(LRLoadmst);
            db.SaveChanges();
        }

        public void DeleteLRLoadDet(Transaction.Models.LRLoadMst.LRLoadDet LRLoaddet)
        {
            if (LRLoaddet == null)
            {
                return;
            }
            // A line added since the last save has no row yet, so detaching it just drops the
            // pending insert. A stored line with a key above 0 is marked Deleted, and the next
            // SaveChanges removes it; this method does not call SaveChanges. An untracked line
            // with key 0 is left alone.
            if (db.Entry(LRLoaddet).State == EntityState.Added)
            {
                db.Entry(LRLoaddet).State = EntityState.Detached;
            }
            else if (LRLoaddet.LRLoadDetId > 0)
            {
                db.LRLoadDet.Remove(LRLoaddet);
            }
        }

        public void ReferenceLRLoadDet(Transaction.Models.LRLoadMst.LRLoadDet entry)
        {
            // Ids of 0 or below skip the lookup. For an untracked line, Find fetches the challan
            // by key and reuses an instance already tracked without a query. For a tracked line,
            // the navigation is loaded through its entry.
            if (entry.SaleChlnId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.SaleChln = db.SaleChlnMst.Find(entry.SaleChlnId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.SaleChln).Load();
                }
            }
            // The invoice follows the same rule, and one line can have both references filled.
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
