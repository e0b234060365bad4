/*
 * Plain entity with no collections. Each row belongs to one PurcDet through PurcDetId.
 * PurcMstDataAccessLayer loads these rows with their line and deletes them before it.
 */
using System;

namespace Transaction.Models.PurcMst
{
    /// <summary>
    /// Serial-level row (product, engine, chassis number) under a purchase invoice line.
    /// </summary>
    public partial class PurcSubDet
    {
        public int PurcSubDetId { get; set; }
        /// <summary>
        /// Non-nullable, so a sub row needs its line id. PurcChlnDetId and SaleDetId are nullable
        /// and have no navigation here.
        /// </summary>
        public int PurcDetId { get; set; }
        public int? PurcChlnDetId { get; set; }
        public int? SaleDetId { get; set; }
        public int? SrNo { get; set; }
        /// <summary>
        /// Free strings, with no format or uniqueness check in this class.
        /// </summary>
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public int? PrevPurcSubDetId { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcDet PurcDet { get; set; }
    }
}
