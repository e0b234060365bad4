/*
 * Wraps data access layer objects in thin services, one per master type such as ProdMst,
 * LRLoadMst, SaleRtnMst or PurcMst. Each service creates its own data access object when
 * constructed and forwards each call straight to it, with no validation, mapping or error
 * handling. All persistence rules therefore live in the data access layer. Create, Edit and Delete
 * act on a whole master record, the Delete...Det methods remove a single detail row, and Details
 * returns the master for an id wrapped in a completed task. Six services add a Reference method
 * that hands one detail row onward.
 */
using System.Threading.Tasks;
using Transaction.Models;
using Transaction.Models.ProdMst;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    /// <summary>
    /// Forwards ProdMst operations. No method here inspects or changes the entity before passing it
    /// on.
    /// </summary>
    public class ProdMstService
    {
        /// <summary>
        /// Created once per service instance, so all calls on that instance share one data access
        /// object. Nothing here disposes it.
        /// </summary>
        ProdMstDataAccessLayer objProdMst = new ProdMstDataAccessLayer();



        public void DeleteProdDet(Transaction.Models.ProdMst.ProdDet Proddet)
        {
            // Removes one detail row through the data access layer. Whether the parent master is
            // affected is decided inside DeleteProdDet.
            objProdMst.DeleteProdDet(Proddet);
        }
        public void Create(Transaction.Models.ProdMst.ProdMst entity)
        {
            objProdMst.AddProdMst(entity);
        }



        /// <summary>
        /// Runs the lookup synchronously and returns an already completed task. Awaiting it never
        /// frees the calling thread, and an exception from GetProdMstData is thrown at the call
        /// instead of being stored in the task.
        /// </summary>
        public Task<Transaction.Models.ProdMst.ProdMst> Details(int id)
        {
            return Task.FromResult(objProdMst.GetProdMstData(id));
        }

        /// <summary>
        /// Passes the whole entity to UpdateProdMst, which decides which fields are written.
        /// </summary>
        public void Edit(Transaction.Models.ProdMst.ProdMst entity)
        {
            objProdMst.UpdateProdMst(entity);
        }

        /// <summary>
        /// Takes only the id, so the caller need not load the record first.
        /// </summary>
        public void Delete(int id)
        {
            objProdMst.DeleteProdMst(id);
        }
    }

    /// <summary>
    /// Same forwarding pattern as ProdMstService, over LRUnLoadMst records and their LRUnLoadDet
    /// rows.
    /// </summary>
    public class LRUnLoadMstService
    {
        LRUnLoadMstDataAccessLayer objLRUnLoadMst = new LRUnLoadMstDataAccessLayer();



        public void DeleteLRUnLoadDet(Transaction.Models.LRUnLoadMst.LRUnLoadDet LRUnLoaddet)
        {
            objLRUnLoadMst.DeleteLRUnLoadDet(LRUnLoaddet);
        }
        /// <summary>
        /// Create, like Edit and Delete, returns void, so no id or status comes back to the caller
        /// from this method.
        /// </summary>
        public void Create(Transaction.Models.LRUnLoadMst.LRUnLoadMst entity)
        {
            objLRUnLoadMst.AddLRUnLoadMst(entity);
        }



        public Task<Transaction.Models.LRUnLoadMst.LRUnLoadMst> Details(int id)
        {
            return Task.FromResult(objLRUnLoadMst.GetLRUnLoadMstData(id));
        }

        public void Edit(Transaction.Models.LRUnLoadMst.LRUnLoadMst entity)
        {
            objLRUnLoadMst.UpdateLRUnLoadMst(entity);
        }

        public void Delete(int id)
        {
            objLRUnLoadMst.DeleteLRUnLoadMst(id);
        }
    }

    /// <summary>
    /// Adds Reference to the usual forwarding methods. Reference takes a single LRLoadDet row
    /// rather than a master.
    /// </summary>
    public class LRLoadMstService
    {
        LRLoadMstDataAccessLayer objLRLoadMst = new LRLoadMstDataAccessLayer();



        public void DeleteLRLoadDet(Transaction.Models.LRLoadMst.LRLoadDet LRLoaddet)
        {
            objLRLoadMst.DeleteLRLoadDet(LRLoaddet);
        }
        public void Create(Transaction.Models.LRLoadMst.LRLoadMst entity)
        {
            objLRLoadMst.AddLRLoadMst(entity);
        }



        public Task<Transaction.Models.LRLoadMst.LRLoadMst> Details(int id)
        {
            return Task.FromResult(objLRLoadMst.GetLRLoadMstData(id));
        }

        public void Edit(Transaction.Models.LRLoadMst.LRLoadMst entity)
        {
            objLRLoadMst.UpdateLRLoadMst(entity);
        }

        public void Delete(int id)
        {
            objLRLoadMst.DeleteLRLoadMst(id);
        }
        /// <summary>
        /// Passes the detail entry to ReferenceLRLoadDet unchanged and returns nothing to the
        /// caller.
        /// </summary>
        public void Reference(Transaction.Models.LRLoadMst.LRLoadDet entry)
        {
            objLRLoadMst.ReferenceLRLoadDet(entry);
        }
    }

    /// <summary>
    /// Forwards RcvdMst operations and RcvdDet row deletion. It has no Reference method.
    /// </summary>
    public class RcvdMstService
    {
        RcvdMstDataAccessLayer objRcvdMst = new RcvdMstDataAccessLayer();



        public void DeleteRcvdDet(Transaction.Models.RcvdMst.RcvdDet Rcvddet)
        {
            objRcvdMst.DeleteRcvdDet(Rcvddet);
        }
        public void Create(Transaction.Models.RcvdMst.RcvdMst entity)
        {
            objRcvdMst.AddRcvdMst(entity);
        }



        public Task<Transaction.Models.RcvdMst.RcvdMst> Details(int id)
        {
            return Task.FromResult(objRcvdMst.GetRcvdMstData(id));
        }

        public void Edit(Transaction.Models.RcvdMst.RcvdMst entity)
        {
            objRcvdMst.UpdateRcvdMst(entity);
        }

        public void Delete(int id)
        {
            objRcvdMst.DeleteRcvdMst(id);
        }
    }

    /// <summary>
    /// Same pattern for IssueMst, without a Reference method.
    /// </summary>
    public class IssueMstService
    {
        IssueMstDataAccessLayer objIssueMst = new IssueMstDataAccessLayer();



        public void DeleteIssueDet(Transaction.Models.IssueMst.IssueDet Issuedet)
        {
            objIssueMst.DeleteIssueDet(Issuedet);
        }
        public void Create(Transaction.Models.IssueMst.IssueMst entity)
        {
            objIssueMst.AddIssueMst(entity);
        }



        public Task<Transaction.Models.IssueMst.IssueMst> Details(int id)
        {
            return Task.FromResult(objIssueMst.GetIssueMstData(id));
        }

        public void Edit(Transaction.Models.IssueMst.IssueMst entity)
        {
            objIssueMst.UpdateIssueMst(entity);
        }

        public void Delete(int id)
        {
            objIssueMst.DeleteIssueMst(id);
        }
    }

    /// <summary>
    /// Forwards SaleRcptMst operations. Its Reference method takes a SaleRcptDet row.
    /// </summary>
    public class SaleRcptMstService
    {
        SaleRcptMstDataAccessLayer objSaleRcptMst = new SaleRcptMstDataAccessLayer();



        public void DeleteSaleRcptDet(Transaction.Models.SaleRcptMst.SaleRcptDet SaleRcptdet)
        {
            objSaleRcptMst.DeleteSaleRcptDet(SaleRcptdet);
        }
        public void Create(Transaction.Models.SaleRcptMst.SaleRcptMst entity)
        {
            objSaleRcptMst.AddSaleRcptMst(entity);
        }



        public Task<Transaction.Models.SaleRcptMst.SaleRcptMst> Details(int id)
        {
            return Task.FromResult(objSaleRcptMst.GetSaleRcptMstData(id));
        }

        public void Edit(Transaction.Models.SaleRcptMst.SaleRcptMst entity)
        {
            objSaleRcptMst.UpdateSaleRcptMst(entity);
        }

        public void Delete(int id)
        {
            objSaleRcptMst.DeleteSaleRcptMst(id);
        }
        public void Reference(Transaction.Models.SaleRcptMst.SaleRcptDet entry)
        {
            objSaleRcptMst.ReferenceSaleRcptDet(entry);
        }
    }

    /// <summary>
    /// SaleOrdMst counterpart in which each method is one forwarded call.
    /// </summary>
    public class SaleOrdMstService
    {
        SaleOrdMstDataAccessLayer objSaleOrdMst = new SaleOrdMstDataAccessLayer();



        public void DeleteSaleOrdDet(Transaction.Models.SaleOrdMst.SaleOrdDet SaleOrddet)
        {
            objSaleOrdMst.DeleteSaleOrdDet(SaleOrddet);
        }
        public void Create(Transaction.Models.SaleOrdMst.SaleOrdMst entity)
        {
            objSaleOrdMst.AddSaleOrdMst(entity);
        }



        public Task<Transaction.Models.SaleOrdMst.SaleOrdMst> Details(int id)
        {
            return Task.FromResult(objSaleOrdMst.GetSaleOrdMstData(id));
        }

        public void Edit(Transaction.Models.SaleOrdMst.SaleOrdMst entity)
        {
            objSaleOrdMst.UpdateSaleOrdMst(entity);
        }

        public void Delete(int id)
        {
            objSaleOrdMst.DeleteSaleOrdMst(id);
        }
    }

    /// <summary>
    /// Works on types from the Transaction.Models.SaleChlnMst namespace, not the SaleChlnDet
    /// declared under Transaction.Models.SaleRtnMst.
    /// </summary>
    public class SaleChlnMstService
    {
        SaleChlnMstDataAccessLayer objSaleChlnMst = new SaleChlnMstDataAccessLayer();



        public void DeleteSaleChlnDet(Transaction.Models.SaleChlnMst.SaleChlnDet SaleChlndet)
        {
            objSaleChlnMst.DeleteSaleChlnDet(SaleChlndet);
        }
        public void Create(Transaction.Models.SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.AddSaleChlnMst(entity);
        }



        public Task<Transaction.Models.SaleChlnMst.SaleChlnMst> Details(int id)
        {
            return Task.FromResult(objSaleChlnMst.GetSaleChlnMstData(id));
        }

        public void Edit(Transaction.Models.SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.UpdateSaleChlnMst(entity);
        }

        public void Delete(int id)
        {
            objSaleChlnMst.DeleteSaleChlnMst(id);
        }
    }

    /// <summary>
    /// PurcChlnMst counterpart with the same five forwarded operations.
    /// </summary>
    public class PurcChlnMstService
    {
        PurcChlnMstDataAccessLayer objPurcChlnMst = new PurcChlnMstDataAccessLayer();



        public void DeletePurcChlnDet(Transaction.Models.PurcChlnMst.PurcChlnDet PurcChlndet)
        {
            objPurcChlnMst.DeletePurcChlnDet(PurcChlndet);
        }
        public void Create(Transaction.Models.PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.AddPurcChlnMst(entity);
        }



        public Task<Transaction.Models.PurcChlnMst.PurcChlnMst> Details(int id)
        {
            return Task.FromResult(objPurcChlnMst.GetPurcChlnMstData(id));
        }

        public void Edit(Transaction.Models.PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.UpdatePurcChlnMst(entity);
        }

        public void Delete(int id)
        {
            objPurcChlnMst.DeletePurcChlnMst(id);
        }
    }

    /// <summary>
    /// Exposes three separate detail deletions, one each for SaleRtnDet, SaleRtnAdjDet and
    /// SaleRtnSubDet rows, alongside the usual master operations.
    /// </summary>
    public class SaleRtnMstService
    {
        SaleRtnMstDataAccessLayer objSaleRtnMst = new SaleRtnMstDataAccessLayer();



        public void DeleteSaleRtnDet(Transaction.Models.SaleRtnMst.SaleRtnDet SaleRtndet)
        {
            objSaleRtnMst.DeleteSaleRtnDet(SaleRtndet);
        }
        /// <summary>
        /// SaleRtnAdjDet is the row type that AdjBillMst collects. This method removes one such row
        /// through the data access layer.
        /// </summary>
        public void DeleteSaleRtnAdjDet(Transaction.Models.SaleRtnMst.SaleRtnAdjDet SaleRtnAdjdet)
        {
            objSaleRtnMst.DeleteSaleRtnAdjDet(SaleRtnAdjdet);
        }
        public void DeleteSaleRtnSubDet(Transaction.Models.SaleRtnMst.SaleRtnSubDet SaleRtnSubdet)
        {
            objSaleRtnMst.DeleteSaleRtnSubDet(SaleRtnSubdet);
        }
        public void Create(Transaction.Models.SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.AddSaleRtnMst(entity);
        }



        public Task<Transaction.Models.SaleRtnMst.SaleRtnMst> Details(int id)
        {
            return Task.FromResult(objSaleRtnMst.GetSaleRtnMstData(id));
        }

        public void Edit(Transaction.Models.SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.UpdateSaleRtnMst(entity);
        }

        public void Delete(int id)
        {
            objSaleRtnMst.DeleteSaleRtnMst(id);
        }
        /// <summary>
        /// Takes a SaleRtnAdjDet adjustment row, not a SaleRtnDet, and passes it to
        /// ReferenceSaleRtnDet.
        /// </summary>
        public void Reference(Transaction.Models.SaleRtnMst.SaleRtnAdjDet entry)
        {
            objSaleRtnMst.ReferenceSaleRtnDet(entry);
        }
    }

    /// <summary>
    /// Mirrors SaleRtnMstService for PurcRtnMst, with the same three detail deletions and a
    /// Reference method taking PurcRtnAdjDet.
    /// </summary>
    public class PurcRtnMstService
    {
        PurcRtnMstDataAccessLayer objPurcRtnMst = new PurcRtnMstDataAccessLayer();



        public void DeletePurcRtnDet(Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet)
        {
            objPurcRtnMst.DeletePurcRtnDet(PurcRtndet);
        }
        public void DeletePurcRtnAdjDet(Transaction.Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet)
        {
            objPurcRtnMst.DeletePurcRtnAdjDet(PurcRtnAdjdet);
        }
        public void DeletePurcRtnSubDet(Transaction.Models.PurcRtnMst.PurcRtnSubDet PurcRtnSubdet)
        {
            objPurcRtnMst.DeletePurcRtnSubDet(PurcRtnSubdet);
        }
        public void Create(Transaction.Models.PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.AddPurcRtnMst(entity);
        }



        public Task<Transaction.Models.PurcRtnMst.PurcRtnMst> Details(int id)
        {
            // Same completed-task wrapping as the other Details methods, so the lookup finishes
            // before the task is returned.
            return Task.FromResult(objPurcRtnMst.GetPurcRtnMstData(id));
        }

        public void Edit(Transaction.Models.PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.UpdatePurcRtnMst(entity);
        }

        public void Delete(int id)
        {
            objPurcRtnMst.DeletePurcRtnMst(id);
        }
        public void Reference(Transaction.Models.PurcRtnMst.PurcRtnAdjDet entry)
        {
            objPurcRtnMst.ReferencePurcRtnDet(entry);
        }
    }

    /// <summary>
    /// PurcOrdMst counterpart, without a Reference method.
    /// </summary>
    public class PurcOrdMstService
    {
        PurcOrdMstDataAccessLayer objPurcOrdMst = new PurcOrdMstDataAccessLayer();



        public void DeletePurcOrdDet(Transaction.Models.PurcOrdMst.PurcOrdDet PurcOrddet)
        {
            objPurcOrdMst.DeletePurcOrdDet(PurcOrddet);
        }
        public void Create(Transaction.Models.PurcOrdMst.PurcOrdMst entity)
        {
            objPurcOrdMst.AddPurcOrdMst(entity);
        }



        public Task<Transaction.Models.PurcOrdMst.PurcOrdMst> Details(int id)
        {
            return Task.FromResult(objPurcOrdMst.GetPurcOrdMstData(id));
        }

        public void Edit(Transaction.Models.PurcOrdMst.PurcOrdMst entity)
        {
            objPurcOrdMst.UpdatePurcOrdMst(entity);
        }

        public void Delete(int id)
        {
            objPurcOrdMst.DeletePurcOrdMst(id);
        }
    }

    /// <summary>
    /// Forwards SaleMst operations. Unlike the two return services, its Reference method takes the
    /// ordinary SaleDet row.
    /// </summary>
    public class SaleMstService
    {
        SaleMstDataAccessLayer objSaleMst = new SaleMstDataAccessLayer();



        public void DeleteSaleDet(Transaction.Models.SaleMst.SaleDet Saledet)
        {
            objSaleMst.DeleteSaleDet(Saledet);
        }
        public void Create(Transaction.Models.SaleMst.SaleMst entity)
        {
            objSaleMst.AddSaleMst(entity);
        }



        public Task<Transaction.Models.SaleMst.SaleMst> Details(int id)
        {
            return Task.FromResult(objSaleMst.GetSaleMstData(id));
        }

        public void Edit(Transaction.Models.SaleMst.SaleMst entity)
        {
            objSaleMst.UpdateSaleMst(entity);
        }

        public void Delete(int id)
        {
            objSaleMst.DeleteSaleMst(id);
        }
        public void Reference(Transaction.Models.SaleMst.SaleDet entry)
        {
            objSaleMst.ReferenceSaleDet(entry);
        }
    }

    /// <summary>
    /// PurcMst counterpart of SaleMstService, including a Reference method over PurcDet rows.
    /// </summary>
    public class PurcMstService
    {
        PurcMstDataAccessLayer objPurcMst = new PurcMstDataAccessLayer();



        public void DeletePurcDet(Transaction.Models.PurcMst.PurcDet Purcdet)
        {
            objPurcMst.DeletePurcDet(Purcdet);
        }
        public void Create(Transaction.Models.PurcMst.PurcMst entity)
        {
            objPurcMst.AddPurcMst(entity);
        }



        public Task<Transaction.Models.PurcMst.PurcMst> Details(int id)
        {
            return Task.FromResult(objPurcMst.GetPurcMstData(id));
        }

        public void Edit(Transaction.Models.PurcMst.PurcMst entity)
        {
            objPurcMst.UpdatePurcMst(entity);
        }

        public void Delete(int id)
        {
            objPurcMst.DeletePurcMst(id);
        }
        public void Reference(Transaction.Models.PurcMst.PurcDet entry)
        {
            objPurcMst.ReferencePurcDet(entry);
        }
    }
}
