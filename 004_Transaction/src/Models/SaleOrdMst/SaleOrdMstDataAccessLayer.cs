using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves sale orders with their lines through one SaleOrdMstContext that lives as long as
    /// this object, so a record handed out by GetSaleOrdMstData stays tracked until it is saved, and
    /// lines taken off it are deleted with the next save.
    /// </summary>
    public class SaleOrdMstDataAccessLayer
    {
        Transaction.Models.SaleOrdMst.SaleOrdMstContext db = new Transaction.Models.SaleOrdMst.SaleOrdMstContext(GlobalVars.connectionString);

        public Transaction.Models.SaleOrdMst.SaleOrdMst GetSaleOrdMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.SaleOrdMst
                .Include(e => e.SaleOrdDet)
                .FirstOrDefault(e => e.SaleOrdId == id);
        }

        public void AddSaleOrdMst(Transaction.Models.SaleOrdMst.SaleOrdMst entity)
        {
            db.SaleOrdMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateSaleOrdMst(Transaction.Models.SaleOrdMst.SaleOrdMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.SaleOrdMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteSaleOrdMst(int id)
        {
            Transaction.Models.SaleOrdMst.SaleOrdMst SaleOrdmst = GetSaleOrdMstData(id);
            if (SaleOrdmst == null)
            {
                return;
            }
            foreach (Transaction.Models.SaleOrdMst.SaleOrdDet saleorddet in SaleOrdmst.SaleOrdDet.ToList())
            {
                db.SaleOrdDet.Remove(saleorddet);
            }
            db.SaleOrdMst.Remove(SaleOrdmst);
            db.SaveChanges();
        }

        public void DeleteSaleOrdDet(Transaction.Models.SaleOrdMst.SaleOrdDet SaleOrddet)
        {
            if (SaleOrddet == null)
            {
                return;
            }
            if (db.Entry(SaleOrddet).State == EntityState.Added)
            {
                db.Entry(SaleOrddet).State = EntityState.Detached;
            }
            else if (SaleOrddet.SaleOrdDetId > 0)
            {
                db.SaleOrdDet.Remove(SaleOrddet);
            }
        }
    }
}
