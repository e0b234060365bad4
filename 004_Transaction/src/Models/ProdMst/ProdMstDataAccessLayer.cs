using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves product batches with their rate rows through one ProdMstContext that lives as
    /// long as this object, so a record handed out by GetProdMstData stays tracked until it is saved,
    /// and lines taken off it are deleted with the next save.
    /// </summary>
    public class ProdMstDataAccessLayer
    {
        Transaction.Models.ProdMst.ProdMstContext db = new Transaction.Models.ProdMst.ProdMstContext(GlobalVars.connectionString);

        public Transaction.Models.ProdMst.ProdMst GetProdMstData(int id)
        {
            return db.ProdMst
                .Include(e => e.ProdDet)
                .FirstOrDefault(e => e.ProdId == id);
        }

        public void AddProdMst(Transaction.Models.ProdMst.ProdMst entity)
        {
            db.ProdMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateProdMst(Transaction.Models.ProdMst.ProdMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.ProdMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteProdMst(int id)
        {
            Transaction.Models.ProdMst.ProdMst Prodmst = GetProdMstData(id);
            if (Prodmst == null)
            {
                return;
            }
            foreach (Transaction.Models.ProdMst.ProdDet proddet in Prodmst.ProdDet.ToList())
            {
                db.ProdDet.Remove(proddet);
            }
            db.ProdMst.Remove(Prodmst);
            db.SaveChanges();
        }

        public void DeleteProdDet(Transaction.Models.ProdMst.ProdDet Proddet)
        {
            if (Proddet == null)
            {
                return;
            }
            if (db.Entry(Proddet).State == EntityState.Added)
            {
                db.Entry(Proddet).State = EntityState.Detached;
            }
            else if (Proddet.ProdDetId > 0)
            {
                db.ProdDet.Remove(Proddet);
            }
        }
    }
}
