using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Reads and saves branch issues with their lines through one IssueMstContext that lives as long as
    /// this object, so a record handed out by GetIssueMstData stays tracked until it is saved, and
    /// lines taken off it are deleted with the next save.
    /// </summary>
    public class IssueMstDataAccessLayer
    {
        Transaction.Models.IssueMst.IssueMstContext db = new Transaction.Models.IssueMst.IssueMstContext(GlobalVars.connectionString);

        public Transaction.Models.IssueMst.IssueMst GetIssueMstData(int id)
        {
            RemovedRows.ForgetAll(db);
            return db.IssueMst
                .Include(e => e.IssueDet)
                .FirstOrDefault(e => e.IssueId == id);
        }

        public void AddIssueMst(Transaction.Models.IssueMst.IssueMst entity)
        {
            db.IssueMst.Add(entity);
            db.SaveChanges();
        }

        public void UpdateIssueMst(Transaction.Models.IssueMst.IssueMst entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.IssueMst.Update(entity);
            }
            db.SaveChanges();
        }

        public void DeleteIssueMst(int id)
        {
            Transaction.Models.IssueMst.IssueMst Issuemst = GetIssueMstData(id);
            if (Issuemst == null)
            {
                return;
            }
            foreach (Transaction.Models.IssueMst.IssueDet issuedet in Issuemst.IssueDet.ToList())
            {
                db.IssueDet.Remove(issuedet);
            }
            db.IssueMst.Remove(Issuemst);
            db.SaveChanges();
        }

        public void DeleteIssueDet(Transaction.Models.IssueMst.IssueDet Issuedet)
        {
            if (Issuedet == null)
            {
                return;
            }
            if (db.Entry(Issuedet).State == EntityState.Added)
            {
                db.Entry(Issuedet).State = EntityState.Detached;
            }
            else if (Issuedet.IssueDetId > 0)
            {
                db.IssueDet.Remove(Issuedet);
            }
        }
    }
}
