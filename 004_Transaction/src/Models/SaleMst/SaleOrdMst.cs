/*
 * Order header holding its SaleOrdDet lines and the SaleChlnMst headers that reference it. Every
 * id except SaleOrdId is a nullable int with no navigation, so BookId, AccId, AgentId and the rest
 * may each be unset and need separate lookups. Amount totals are nullable doubles broken down by
 * tax kind and by numbered bucket. The type computes none of them from its lines, so code that
 * saves a header must keep them in step with SaleOrdDet.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    /// <summary>
    /// Sales Order master, with its line items and the delivery challans made from it.
    /// </summary>
    public class SaleOrdMst
    {
        public SaleOrdMst()
        {
            // Lists start empty so a new header can gather lines and SaleChlnMst references before
            // it is saved.
            SaleChlnMst = new List<SaleChlnMst>();
            SaleOrdDet = new List<SaleOrdDet>();
        }
        public int SaleOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string OrdChr { get; set; }
        /// <summary>
        /// OrdNo is a nullable int, while OrdChr and OrdNoStr are separate text fields. The class
        /// keeps all three independently, so setting one does not update the others.
        /// </summary>
        public int? OrdNo { get; set; }
        public DateTime? OrdDt { get; set; }
        public string OrdNoStr { get; set; }
        public string PtyRefNo { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? StationId { get; set; }
        public string Remarks { get; set; }
        public int? TransportId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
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
        /// Buckets are named by their numeric suffix, and not every kind has every suffix. gAmt has
        /// six (0, 4, 5, 12, 18, 28); SGst, CGst and IGst have five each (0, 5, 12, 18, 28); Vat
        /// and Cess have three each (0, 4, 12).
        /// </summary>
        public double? gAmt0 { get; set; }
        public double? gAmt4 { get; set; }
        public double? gAmt12 { get; set; }
        public double? gAmt5 { get; set; }
        public double? gAmt18 { get; set; }
        public double? gAmt28 { get; set; }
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
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        // Navigation
        public virtual ICollection<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual ICollection<SaleOrdDet> SaleOrdDet { get; set; }
    }
}
