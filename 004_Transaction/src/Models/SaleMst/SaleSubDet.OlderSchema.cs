/*
 * Sub-row type for the SaleSubDet set. Each row belongs to one SaleDet through the non-nullable
 * SaleDetId, so the link is required and, by EF Core's default, rows are deleted with their line.
 * The key is SaleSubDetId by convention.
 */
using System;

namespace Transaction.Models.SaleMst
{
    public partial class SaleSubDet
    {
        public long SaleSubDetId { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public string EngineNo { get; set; }
        public string IsPrint { get; set; }
        public string KeyNo { get; set; }
        public bool KeyOrBat { get; set; }
        public DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public bool ProdIsAllot { get; set; }
        public string ProdNo { get; set; }
        public string Remarks { get; set; }
        public long SaleDetId { get; set; }

        public virtual SaleDet SaleDet { get; set; }
    }
}
