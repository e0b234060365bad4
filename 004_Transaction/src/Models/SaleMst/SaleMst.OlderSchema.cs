/*
 * Header row type for the SaleMst set in SaleMstContext, keyed by SaleId under the primary key
 * name the context assigns. Its only navigation is the SaleDet collection. SaleDet rows join to it
 * through their required SaleId, and the context configures that link from the SaleDet side. Each
 * header carries nine numbered groups of caption, formula and sign text. ChlNo is text here and
 * InvNo is a long, which is the opposite of SaleChlnMst.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleMst
    {
        public SaleMst()
        {
            // The collection starts empty so lines can be added to a new header. On save, EF Core
            // sets each line's SaleId from this header's key.
            SaleDet = new HashSet<SaleDet>();
        }

        public long SaleId { get; set; }
        public long RecId { get; set; }
        public string AcEfct { get; set; }
        public string AcStatus { get; set; }
        /// <summary>
        /// Groups 1 to 9 all follow one pattern set in SaleMstContext: a caption of up to 30
        /// characters, a formula of up to 398 and a sign of up to 2. Adding a tenth group needs a
        /// new property trio here and matching length settings in the context.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld1Sign { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld2Sign { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld3Sign { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld4Sign { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld5Sign { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld6Sign { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld7Sign { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld8Sign { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Formula { get; set; }
        public string AdLsFld9Sign { get; set; }
        public long Agents { get; set; }
        public decimal BillAmt { get; set; }
        public decimal BillDiff { get; set; }
        public string BillNoStr { get; set; }
        public string BlockNo { get; set; }
        public string CashCredit { get; set; }
        public DateTime? ChlDt { get; set; }
        /// <summary>
        /// ChlNo is text of up to 60 characters here, whereas SaleChlnMst.ChlNo is a long. Values
        /// moved between the two need conversion.
        /// </summary>
        public string ChlNo { get; set; }
        public string Code { get; set; }
        public string ContainerNo { get; set; }
        public string ContainerSealNo { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public bool DCDisc { get; set; }
        public long DCrCode { get; set; }
        /// <summary>
        /// DCreidt is a plain decimal here but nullable on SaleChlnMst. A null copied from there
        /// needs a fallback value before it can be assigned.
        /// </summary>
        public decimal DCreidt { get; set; }
        public string DContactNo { get; set; }
        public decimal DiscPerAmt { get; set; }
        public decimal Discount { get; set; }
        public decimal DueAmt { get; set; }
        public DateTime? DueDate { get; set; }
        public long DueDays { get; set; }
        public string DtStatus { get; set; }
        public DateTime? EDate { get; set; }
        public long ETime { get; set; }
        public long EtCode { get; set; }
        public string Entry { get; set; }
        public string FormNo { get; set; }
        public long FormalCode { get; set; }
        public string FromOrdChl { get; set; }
        public long Gstin { get; set; }
        public DateTime? GrDt { get; set; }
        public string GrNo { get; set; }
        public string GrSrNo { get; set; }
        public decimal GrossWeight { get; set; }
        public bool IGst { get; set; }
        public string InvChr { get; set; }
        public DateTime? InvDt { get; set; }
        public long InvNo { get; set; }
        public DateTime? InvTime { get; set; }
        public string IsPrint { get; set; }
        public DateTime? IssDt { get; set; }
        public string LandMark { get; set; }
        public string LocalOgs { get; set; }
        public DateTime? LrDt { get; set; }
        public string LrNo { get; set; }
        public bool Lstax { get; set; }
        public string MobNo { get; set; }
        public string Mode { get; set; }
        public decimal NetWeight { get; set; }
        public decimal NoteAmt { get; set; }
        public long NumofPrint { get; set; }
        public DateTime? OrdDt { get; set; }
        public string OrdNo { get; set; }
        public string OwnerRisk { get; set; }
        public string RdUrd { get; set; }
        public DateTime? RecDt { get; set; }
        public string RefName { get; set; }
        public string Remarks { get; set; }
        public decimal Rndoff { get; set; }
        public DateTime? SDate { get; set; }
        public DateTime? SIssDt { get; set; }
        public DateTime? SRecDt { get; set; }
        public long SetNo { get; set; }
        public string Status { get; set; }
        public string Street { get; set; }
        public string TaxType { get; set; }
        /// <summary>
        /// TdsAmt and TdsAmtCr are longs among decimal totals. Assigning a decimal to them needs an
        /// explicit cast, and that cast drops any fractional part.
        /// </summary>
        public long TdsAmt { get; set; }
        public long TdsAmtCr { get; set; }
        public decimal TotQty { get; set; }
        public decimal TotRoundOff { get; set; }
        public decimal TotTaxAmt { get; set; }
        public decimal TotTotAmt { get; set; }
        public string eBillNo { get; set; }
        public DateTime? eBillDt { get; set; }

        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
