/*
 * Every method works on the shared db field. GetSaleMstData loads a sale with its SaleDet and
 * SaleSubDet rows, the Delete helpers only mark rows, and AddSaleMst or UpdateSaleMst writes all
 * pending changes in one SaveChanges. RemovedRows.ForgetAll runs at each load and
 * RemovedRows.AddAgain runs just before the update's save, both on this same context.
 */
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves sale invoices with their lines and the lines' serial rows through one
    /// SaleMstContext that lives as long as this object, so a record handed out by GetSaleMstData stays
    /// tracked until it is saved, and lines taken off it are deleted with the next save.
    /// </summary>
    public class SaleMstDataAccessLayer
    {
        Transaction.Models.SaleMst.SaleMstContext db = new Transaction.Models.SaleMst.SaleMstContext(GlobalVars.connectionString);

        public Transaction.Models.SaleMst.SaleMst GetSaleMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            // Loads header, lines and serial rows in one query, and returns null when no SaleId
            // matches.
            return db.SaleMst
                .Include(e => e.SaleDet).ThenInclude(d => d.SaleSubDet)
                .FirstOrDefault(e => e.SaleId == id);
        }

        public void AddSaleMst(Transaction.Models.SaleMst.SaleMst entity)
        {
            db.SaleMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateSaleMst(Transaction.Models.SaleMst.SaleMst entity)
        {
            // Update runs only for a detached object; one loaded by GetSaleMstData is already
            // tracked, and EF Core's change tracking finds its changed columns.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.SaleMst.Update(entity);
            }
            RemovedRows.AddAgain(db);
            db.SaveChanges();
        }

        public void DeleteSaleMst(int id)
        {
            Transaction.Models.SaleMst.SaleMst Salemst = GetSaleMstData(id);
            if (Salemst == null)
            {
                return;
            }
            // Iterates a copy of the lines so marking them deleted cannot disturb the loop. Serial
            // rows, lines and the header all go in the one SaveChanges below.
            foreach (Transaction.Models.SaleMst.SaleDet saledet in Salemst.SaleDet.ToList())
            {
                db.SaleSubDet.RemoveRange(saledet.SaleSubDet);
                db.SaleDet.Remove(saledet);
            }
            db.SaleMst.Remove(Salemst);
            db.SaveChanges();
        }

        public void DeleteSaleDet(Transaction.Models.SaleMst.SaleDet Saledet)
        {
            if (Saledet == null)
            {
                return;
            }
            // A line still in the Added state was never saved, so detaching it drops the pending
            // insert. A saved line (id above 0) is marked deleted and removed at the next save.
            if (db.Entry(Saledet).State == EntityState.Added)
            {
                db.Entry(Saledet).State = EntityState.Detached;
            }
            else if (Saledet.SaleDetId > 0)
            {
                db.SaleDet.Remove(Saledet);
            }
        }

        public void ReferenceSaleDet(Transaction.Models.SaleMst.SaleDet entry)
        {
            // A null or zero SaleChlnDetId skips loading. A detached entry gets its row through
            // Find, which answers from tracked rows before querying; a tracked entry loads the
            // reference in place.
            if (entry.SaleChlnDetId > 0)
            {
                if (db.Entry(entry).State == EntityState.Detached)
                {
                    entry.SaleChlnDet = db.SaleChlnDet.Find(entry.SaleChlnDetId);
                }
                else
                {
                    db.Entry(entry).Reference(e => e.SaleChlnDet).Load();
                }
            }
        }
    }
}
