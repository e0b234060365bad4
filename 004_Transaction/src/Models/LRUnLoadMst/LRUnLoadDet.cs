/*
 * Entity for one detail row of an unload entry: LRUnLoadId ties it to its LRUnLoadMst header, and
 * the nullable SaleChlnId optionally ties it to a SaleChlnMst.
 */
using System;
using Transaction.Models.LRUnLoadMst;

namespace Transaction.Models.LRUnLoadMst
{
    public class LRUnLoadDet
    {
        /// <summary>
        /// EF Core finds this key by convention, because its name is the class name followed by Id.
        /// </summary>
        public int LRUnLoadDetId { get; set; }
        public int LRUnLoadId { get; set; }
        public int? SrNo { get; set; }
        public int? SaleChlnId { get; set; }
        public int? ItemId { get; set; }
        public int? UnitId { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual LRUnLoadMst LRUnLoad { get; set; }
        public virtual SaleChlnMst SaleChln { get; set; }
    }
}
