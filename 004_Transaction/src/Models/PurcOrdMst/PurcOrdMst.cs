/*
 * Plain entity for a purchase order header whose lines sit in an ordered List of this namespace's
 * PurcOrdDet. The totals and bucket amounts are stored columns that nothing here computes, so they
 * keep their saved values until code rewrites them.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcOrdMst
{
    /// <summary>
    /// Header of a purchase order; its lines are in PurcOrdDet.
    /// </summary>
    public partial class PurcOrdMst
    {
        public PurcOrdMst()
        {
            // A List keeps lines in the order they were added, unlike the HashSet in the PurcMst
            // namespace's PurcOrdMst. It starts empty so lines can be added before saving.
            PurcOrdDet = new List<PurcOrdDet>();
        }

        /// <summary>
        /// PurcOrdDet.PurcOrdId holds this key.
        /// </summary>
        public int PurcOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string OrdChr { get; set; }
        public int? OrdNo { get; set; }
        public DateTime? OrdDt { get; set; }
        /// <summary>
        /// Free text kept beside OrdChr and OrdNo, and none of them is checked for uniqueness here.
        /// </summary>
        public string PtyRefNo { get; set; }
        public int? BookId { get; set; }
        public int? AreaId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? StationId { get; set; }
        public string Remarks { get; set; }
        public int? TransportId { get; set; }
        public int? CurrencyId { get; set; }
        /// <summary>
        /// Stored separately; nothing here derives one from the other.
        /// </summary>
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// Not recomputed from PurcOrdDet, and a null total plus any amount gives null.
        /// </summary>
        public double? TAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// Independent columns, not sums over the lines. Editing a line leaves them as they are.
        /// </summary>
        public double? gAmt0 { get; set; }
        public double? gAmt4 { get; set; }
        public double? gAmt12 { get; set; }
        public double? gAmt5 { get; set; }
        public double? gAmt18 { get; set; }
        public double? gAmt28 { get; set; }
        /// <summary>
        /// The Vat and Cess sets carry fewer suffixes than the SGst, CGst and IGst sets, so code
        /// walking them cannot reuse one suffix list.
        /// </summary>
        public double? Vat0Amt { get; set; }
        public double? Vat4Amt { get; set; }
        public double? Vat12Amt { get; set; }
        public double? SGst0Amt { get; set; }
        public double? SGst5Amt { get; set; }
        public double? SGst12Amt { get; set; }
        public double? SGst18Amt { get; set; }
        public double? SGst28Amt { get; set; }
        public double? Cess0Amt { get; set; }
        public double? Cess4Amt { get; set; }
        public double? Cess12Amt { get; set; }
        public double? CGst0Amt { get; set; }
        public double? CGst5Amt { get; set; }
        public double? CGst12Amt { get; set; }
        public double? CGst18Amt { get; set; }
        public double? CGst28Amt { get; set; }
        public double? IGst0Amt { get; set; }
        public double? IGst5Amt { get; set; }
        public double? IGst12Amt { get; set; }
        public double? IGst18Amt { get; set; }
        public double? IGst28Amt { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// Nullable, and nothing in this class fills them.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual, so lazy-loading proxies can override it where the context enables them.
        /// </summary>
        public virtual ICollection<PurcOrdDet> PurcOrdDet { get; set; }
    }
}
