/*
 * Holds one line of a ProdMst record as settable properties: its own key, the ProdId of the header
 * it belongs to, and item, quantity, rate, amount and audit values. The nullable numbers and dates
 * let a line leave any of those values unset.
 */
using System;

namespace Transaction.Models.ProdMst
{
    public class ProdDet
    {
        public int ProdDetId { get; set; }
        public int ProdId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public double? ProdPer { get; set; }
        public int? ScreenId { get; set; }
        public int? Pcs { get; set; }
        public double? Qty { get; set; }
        public double? Wt { get; set; }
        public double? Rate { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
        public int? CompId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Points back to the owning ProdMst, which lists this line in its ProdDet collection.
        /// ProdId carries the same link as a plain key value.
        /// </summary>
        public virtual ProdMst Prod { get; set; }
    }
}
