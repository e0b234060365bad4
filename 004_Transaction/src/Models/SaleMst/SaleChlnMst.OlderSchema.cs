/*
 * Header row type for the SaleChlnMst set in SaleMstContext, keyed by SaleChlnId under the primary
 * key name the context assigns. It points up to one SaleOrdMst through the required SaleOrdId and
 * owns its SaleChlnDet lines. SaleDet rows that carry its SaleChlnId also appear in SaleDet. The
 * totals and amounts are plain decimals with no precision set in the context. The date fields map
 * to SQL Server datetime columns.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleChlnMst
    {
        public SaleChlnMst()
        {
            // Both child collections start empty so a new header can collect its lines before it
            // is saved. On SaveChanges, EF Core sets each child's SaleChlnId from this header's
            // key through these navigations.
            SaleDet = new HashSet<SaleDet>();
            SaleChlnDet = new HashSet<SaleChlnDet>();
        }

        public long SaleChlnId { get; set; }
        public long RecId { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public long Agents { get; set; }
        public decimal BillAmt { get; set; }
        public decimal BillDiff { get; set; }
        public string ChlChr { get; set; }
        public DateTime? ChlDt { get; set; }
        /// <summary>
        /// ChlNo is a long here, while SaleMst.ChlNo is text of up to 60 characters, so copying
        /// between the two needs a conversion. InvNo has the reverse split: it is text here and a
        /// long on SaleMst.
        /// </summary>
        public long ChlNo { get; set; }
        public DateTime? ChlTime { get; set; }
        public string Code { get; set; }
        public string ContactNo { get; set; }
        public string ContainerNo { get; set; }
        public string ContainerSealNo { get; set; }
        public bool ConvToWip { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public string DContactNo { get; set; }
        public long DCrCode { get; set; }
        /// <summary>
        /// DCreidt and DiscPer are the only nullable decimals in this type. A header can therefore
        /// hold "no value" apart from zero, and sums over these fields need a null fallback.
        /// SaleMst.DCreidt is non-nullable, so copying a null there also needs a default.
        /// </summary>
        public global::System.Nullable<decimal> DCreidt { get; set; }
        public string DPinCode { get; set; }
        public string DTinNo { get; set; }
        public string DeliveryAt { get; set; }
        public global::System.Nullable<decimal> DiscPer { get; set; }
        public decimal DiscPerAmt { get; set; }
        public decimal Discount { get; set; }
        public string Dimension { get; set; }
        public string ERIRNo { get; set; }
        public string Entry { get; set; }
        public long ExpTerms { get; set; }
        public string FromOrdChl { get; set; }
        public string Godown { get; set; }
        public long Gstin { get; set; }
        public DateTime? GrDt { get; set; }
        public string GrNo { get; set; }
        public string GrSrNo { get; set; }
        public bool IGst { get; set; }
        public string InvNo { get; set; }
        public string IsPrint { get; set; }
        public string LocalOgs { get; set; }
        public DateTime? LrDt { get; set; }
        public string LrNo { get; set; }
        public bool Lstax { get; set; }
        public DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public string Mode { get; set; }
        public long Nooflrs { get; set; }
        public decimal NoteAmt { get; set; }
        public string OrderNo { get; set; }
        public string OwnerRisk { get; set; }
        public string PinCode { get; set; }
        public string RdUrd { get; set; }
        public string Refname { get; set; }
        public string Remarks { get; set; }
        public decimal Rndoff { get; set; }
        public string TaxType { get; set; }
        public string TinNo { get; set; }
        public string ToAcc { get; set; }
        public decimal TotQty { get; set; }
        public decimal TotRoundOff { get; set; }
        public decimal TotTaxAmt { get; set; }
        public decimal TotTotAmt { get; set; }
        public string eBillNo { get; set; }
        public DateTime? eBillDt { get; set; }
        public string fromAcc { get; set; }
        /// <summary>
        /// SaleOrdId is a non-nullable foreign key, so the model makes the order link required.
        /// Every header must reference an existing SaleOrdMst row, and there is no way to express a
        /// header without an order.
        /// </summary>
        public long SaleOrdId { get; set; }

        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }
}
