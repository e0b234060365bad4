/*
 * Carries per-unit identifiers for one return line. SaleRtnDetId is a required link to the parent
 * line, while SaleSubDetId is nullable, so a row can exist with no SaleSubDet behind it.
 */
using System;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Serial-level row under a sale return line.
    /// </summary>
    public partial class SaleRtnSubDet
    {
        public int SaleRtnSubDetId { get; set; }
        public int SaleRtnDetId { get; set; }
        public int? SaleSubDetId { get; set; }
        public int? SrNo { get; set; }
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// The audit fields stay null until some caller sets them.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleRtnDet SaleRtnDet { get; set; }
        public virtual SaleSubDet SaleSubDet { get; set; }
    }
}
