/*
 * Entity for one challan sub-detail row. SaleChlnMstContext maps it and caps its string lengths,
 * e.g. ProdNo at 100 characters and EngineNo at 60.
 */
using System;

namespace Transaction.Models.SaleChlnMst
{
    public class SaleChlnSubDet
    {
        public int SaleChlnSubDetId { get; set; }
        /// <summary>
        /// Required foreign key to the parent challan detail; the context configures no
        /// relationship for the nullable ids that follow it.
        /// </summary>
        public int SaleChlnDetId { get; set; }
        public int? PurcSubDetId { get; set; }
        public int? PurcChlnSubDetId { get; set; }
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

        public virtual SaleChlnDet SaleChlnDet { get; set; }
    }
}
