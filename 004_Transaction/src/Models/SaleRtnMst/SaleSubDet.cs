/*
 * Carries the ids and free-text identifiers for one row beneath a SaleDet, with optional ids
 * linking it to challan and purchase rows. The parent is reached through SaleDet, and the return
 * rows that refer to it through SaleRtnSubDet.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Serial-level row (product, engine, chassis number) under a sale invoice line.
    /// </summary>
    public partial class SaleSubDet
    {
        /// <summary>
        /// Starts SaleRtnSubDet empty, so return rows can be added without first checking for null.
        /// </summary>
        public SaleSubDet()
        {
            SaleRtnSubDet = new HashSet<SaleRtnSubDet>();
        }

        public int SaleSubDetId { get; set; }
        public int SaleDetId { get; set; }
        public int? SaleChlnDetId { get; set; }
        public int? PurcChlnSubDetId { get; set; }
        public int? PurcSubDetId { get; set; }
        public int? SrNo { get; set; }
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleDet SaleDet { get; set; }
        public virtual ICollection<SaleRtnSubDet> SaleRtnSubDet { get; set; }
    }
}
