/*
 * Sub-row tied to one SaleDet through the non-nullable SaleDetId, which is its only navigation.
 * SaleChlnDetId, PurcChlnSubDetId and PurcSubDetId are nullable plain ids, so they may be unset
 * and need separate queries to resolve. SrNo is nullable too, so sorting by it groups the
 * unnumbered rows together.
 */
using System;

namespace Transaction.Models.SaleMst
{
    /// <summary>
    /// Child table for SaleDet — serial sub-line items per sales invoice line.
    /// </summary>
    public class SaleSubDet
    {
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

        // Navigation
        public virtual SaleDet SaleDet { get; set; }
    }
}
