/*
 * Order header type for the SaleOrdMst set, keyed by SaleOrdId under the primary key name
 * SaleMstContext assigns. It sits at the top of the chain: SaleOrdDet lines and SaleChlnMst
 * headers both point to it through their required SaleOrdId. Those links are configured only from
 * the child side. Quantity and amount totals are stored on the header itself, and nothing in this
 * type recomputes them from the lines.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleOrdMst
    {
        public SaleOrdMst()
        {
            // Both collections start empty so lines and SaleChlnMst headers can be attached to a
            // new order before saving. EF Core then fills in their SaleOrdId.
            SaleChlnMst = new HashSet<SaleChlnMst>();
            SaleOrdDet = new HashSet<SaleOrdDet>();
        }

        public long SaleOrdId { get; set; }
        public long RecId { get; set; }
        public long Agents { get; set; }
        public decimal AmtinBase { get; set; }
        public decimal AmtinCForm { get; set; }
        public decimal BillAmt { get; set; }
        public decimal BillDiff { get; set; }
        public decimal BillQty { get; set; }
        public string Code { get; set; }
        public decimal CodeCharges { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        /// <summary>
        /// DiscPer is the only nullable decimal in this type, so a header can record "no percent"
        /// apart from a zero percent.
        /// </summary>
        public global::System.Nullable<decimal> DiscPer { get; set; }
        public decimal DiscPerAmt { get; set; }
        public decimal Discount { get; set; }
        public string Entry { get; set; }
        public bool ExpTax { get; set; }
        public string Godown { get; set; }
        public bool IGst { get; set; }
        public string IsPrint { get; set; }
        public string LocalOgs { get; set; }
        public DateTime? LrDt { get; set; }
        public string LrNo { get; set; }
        public bool Lstax { get; set; }
        public DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public decimal NoteAmt { get; set; }
        public string OrdChr { get; set; }
        public DateTime? OrdDt { get; set; }
        public string OrdNoStr { get; set; }
        public string PtyRefNo { get; set; }
        public string Remarks { get; set; }
        public decimal Rndoff { get; set; }
        public bool RoundOff { get; set; }
        /// <summary>
        /// The balance and quantity totals each come as a plain field plus fields numbered 1 to 3.
        /// They are stored independently; this type derives none of them from another.
        /// </summary>
        public decimal TotBalQty { get; set; }
        public decimal TotBalQty1 { get; set; }
        public decimal TotBalQty2 { get; set; }
        public decimal TotBalQty3 { get; set; }
        public decimal TotDiscper { get; set; }
        public decimal TotDiscperAmt { get; set; }
        public decimal TotQty { get; set; }
        public decimal TotQty1 { get; set; }
        public decimal TotQty2 { get; set; }
        public decimal TotQty3 { get; set; }
        public decimal TotRoundOff { get; set; }
        public decimal TotTaxAmt { get; set; }
        public decimal TotTotAmt { get; set; }

        public virtual ICollection<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual ICollection<SaleOrdDet> SaleOrdDet { get; set; }
    }
}
