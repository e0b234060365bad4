/*
 * Holds one sub-line under a purchase challan line, with serial, identifying number fields,
 * colour, remarks and audit values. It is tied to its PurcChlnDet through PurcChlnDetId.
 */
using System;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcChlnSubDet
    {
        public int PurcChlnSubDetId { get; set; }
        /// <summary>
        /// Nullable, yet the context cascades deletes from the parent line to these rows.
        /// </summary>
        public int? PurcChlnDetId { get; set; }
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

        public virtual PurcChlnDet PurcChlnDet { get; set; }
    }
}
