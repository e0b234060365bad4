/*
 * Links a purchase return, through the required PurcRtnId, to an outstanding bill and a purchase
 * invoice, both held as optional ids. AdjAmt holds the amount set off. ReferencePurcRtnDet fills
 * the AdjBill and Purc navigations from those ids.
 */
using System;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Amount of a purchase return set against one outstanding bill (AdjBillMst).
    /// </summary>
    public partial class PurcRtnAdjDet
    {
        public int PurcRtnAdjDetId { get; set; }
        public int PurcRtnId { get; set; }
        public int? PurcId { get; set; }
        public int? AdjBillId { get; set; }
        public double? AdjAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual AdjBillMst AdjBill { get; set; }
        public virtual PurcMst Purc { get; set; }
        public virtual PurcRtnMst PurcRtn { get; set; }
    }
}
