using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Liabrary.Models.BankMst;

namespace Liabrary.Models.Services
{
    /// <summary>
    /// Cash/bank and journal vouchers with their lines, in the current year database.
    /// </summary>
    public class BankMstService
    {
        /// <summary>
        /// One context for the service's whole life (until RefreshDbContext), so a voucher read by
        /// Details is the one Edit saves.
        /// </summary>
        BankMstContext db = new BankMstContext(Liabrary.GlobalVars.connectionString);

        /// <summary>
        /// Drops every tracked change (a cancelled edit) by starting a new context.
        /// </summary>
        public void RefreshDbContext()
        {
            db.Dispose();
            db = new BankMstContext(Liabrary.GlobalVars.connectionString);
        }

        public void DeleteBankDet(Liabrary.Models.BankMst.BankDet Bankdet)
        {
            if (Bankdet == null)
            {
                return;
            }
            if (Bankdet.BankDetId == 0)
            {
                if (db.Entry(Bankdet).State != EntityState.Detached)
                {
                    db.Entry(Bankdet).State = EntityState.Detached;
                }
                return;
            }
            DeleteBankDet(Bankdet.BankDetId);
        }

        /// <summary>
        /// The line is removed with the voucher's next save (Edit or Delete): the voucher's list still
        /// holds it, for the screen to take it off its grid's list itself.
        /// </summary>
        public void DeleteBankDet(int id)
        {
            Liabrary.Models.BankMst.BankDet Bankdet = db.BankDet.Find(id);
            if (Bankdet != null)
            {
                db.BankDet.Remove(Bankdet);
            }
        }

        public void Create(Liabrary.Models.BankMst.BankMst entity)
        {
            db.BankMst.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// The voucher with its lines and the bills they settle; runs synchronously, null when the
        /// id is not found.
        /// </summary>
        public Task<Liabrary.Models.BankMst.BankMst> Details(int id)
        {
            return Task.FromResult(db.BankMst.Include(p => p.BankDet).ThenInclude(p => p.AdjBill).Where(p => p.BankId == id).FirstOrDefault());
        }

        public Task<Liabrary.Models.BankMst.BankDet> DetailsBankDet(int id)
        {
            return Task.FromResult(db.BankDet.Include(p => p.AdjBill).Where(p => p.BankDetId == id).FirstOrDefault());
        }

        public void Edit(Liabrary.Models.BankMst.BankMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Update(entity);
            }
            else
            {
                // Lines added to the voucher's list after it was read are new rows.
                foreach (Liabrary.Models.BankMst.BankDet Bankdet in entity.BankDet)
                {
                    if (db.Entry(Bankdet).State == EntityState.Detached)
                    {
                        if (Bankdet.BankDetId == 0)
                        {
                            db.BankDet.Add(Bankdet);
                        }
                        else
                        {
                            db.BankDet.Update(Bankdet);
                        }
                    }
                }
            }
            db.SaveChanges();
        }

        /// <summary>
        /// Deletes the voucher together with its lines.
        /// </summary>
        public void Delete(int id)
        {
            Liabrary.Models.BankMst.BankMst entity = db.BankMst.Include(p => p.BankDet).Where(p => p.BankId == id).FirstOrDefault();
            if (entity != null)
            {
                foreach (Liabrary.Models.BankMst.BankDet Bankdet in entity.BankDet.ToList())
                {
                    db.BankDet.Remove(Bankdet);
                }
                db.BankMst.Remove(entity);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Loads the bill (AdjBill) a line points at through AdjBillId.
        /// </summary>
        public void Reference(Liabrary.Models.BankMst.BankDet entry)
        {
            if (entry == null)
            {
                return;
            }
            entry.AdjBill = db.AdjBillMst.Find(entry.AdjBillId.ToInt32());
        }
    }
}
