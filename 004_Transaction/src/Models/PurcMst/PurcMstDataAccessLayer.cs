/*
 * All methods share one context, so calls form a sequence. Read with GetPurcMstData, then edit the
 * returned graph. Mark dropped lines with DeletePurcDet, and UpdatePurcMst writes everything in
 * one SaveChanges. AddPurcMst and DeletePurcMst save immediately, and ReferencePurcDet only loads
 * a challan line onto an invoice line.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves purchase invoices with their lines and the lines' serial rows through one
    /// PurcMstContext that lives as long as this object, so a record handed out by GetPurcMstData stays
    /// tracked until it is saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class PurcMstDataAccessLayer
    {
        /// <summary>
        /// Shared by all methods. Entities it tracks stay tracked across calls, so edits to a
        /// header returned earlier are saved by a later UpdatePurcMst.
        /// </summary>
        Transaction.Models.PurcMst.PurcMstContext db = new Transaction.Models.PurcMst.PurcMstContext(GlobalVars.connectionString);

        public Transaction.Models.PurcMst.PurcMst GetPurcMstData(int id)
        {
            // Runs on the shared context before every read, including the read inside
            // DeletePurcMst.
            RemovedRows.ForgetAll(db);
            // Loads the header, its lines and each line's sub rows in one query. Returns null when
            // no header has this id.
            return db.PurcMst
                .Include(e => e.PurcDet).ThenInclude(d => d.PurcSubDet)
                .FirstOrDefault(e => e.PurcId == id);
        }

        public void AddPurcMst(Transaction.Models.PurcMst.PurcMst entity)
        {
            db.PurcMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdatePurcMst(Transaction.Models.PurcMst.PurcMst entity)
        {
            // SaveChanges finds a tracked header's edits itself. Update attaches only an untracked
            // header, marking its reachable lines and sub rows for saving; those with an unset key
            // become inserts.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.PurcMst.Update(entity);
            }
            // Called between the attach and SaveChanges, so it acts on the context in the state
            // that this save writes.
            RemovedRows.AddAgain(db);
            db.SaveChanges();
        }

        public void DeletePurcMst(int id)
        {
            Transaction.Models.PurcMst.PurcMst Purcmst = GetPurcMstData(id);
            if (Purcmst == null)
            {
                return;
            }
            // A copy of the line list is walked, so removals do not change the sequence being
            // enumerated. Sub rows and lines are marked Deleted before the header, so one
            // SaveChanges removes the whole graph.
            foreach (Transaction.Models.PurcMst.PurcDet purcdet in Purcmst.PurcDet.ToList())
            {
                db.PurcSubDet.RemoveRange(purcdet.PurcSubDet);
                db.PurcDet.Remove(purcdet);
            }
            db.PurcMst.Remove(Purcmst);
            db.SaveChanges();
        }

        public void DeletePurcDet(Transaction.Models.PurcMst.PurcDet Purcdet)
        {
            if (Purcdet == null)
            {
                return;
            }
            // An unsaved line is detached to cancel its insert. A stored line is marked Deleted
            // for the next UpdatePurcMst save. An untracked line with key 0 is left alone, and
            // this method does not touch PurcSubDet rows.
            if (db.Entry(Purcdet).State == EntityState.Added)
            {
                db.Entry(Purcdet).State = EntityState.Detached;
            }
            else if (Purcdet.PurcDetId > 0)
            {
                db.PurcDet.Remove(Purcdet);
            }
        }

        public void ReferencePurcDet(Transaction.Models.PurcMst.PurcDet entry)
        {
            // Only the challan line is loaded here. An untracked entry gets it through Find, and a
            // tracked one through its reference entry.
            if (entry.PurcChlnDetId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.PurcChlnDet = db.PurcChlnDet.Find(entry.PurcChlnDetId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.PurcChlnDet).Load();
                }
            }
        }
    }
}
