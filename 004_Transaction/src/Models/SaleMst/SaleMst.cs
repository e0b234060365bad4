/*
 * Holds one sale header as a plain data object: party, agent, vehicle and transport keys, invoice,
 * challan, order and e-invoice references, document totals, nine configurable add-or-less charge
 * slots, per-rate tax buckets, earlier-balance figures in two currency columns, and audit stamps.
 * Its SaleDet collection carries the line rows, each of which points back through SaleDet.Sale and
 * SaleDet.SaleId. No property derives its value from another, so header totals are not kept equal
 * to the sum of the lines unless the calling code writes them. A new instance starts with an empty
 * line list and every other field unset.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
  /// <summary>
  /// All members are public read-write auto-properties; the class has no methods, validation or
  /// computed values.
  /// </summary>
  public class SaleMst
  {
    /// <summary>
    /// Only the line collection is set up here; the int key SaleId stays 0 and every nullable or
    /// string field stays null.
    /// </summary>
    public SaleMst()
    {
      // An empty List lets callers Add lines right away; since the setter is public, code that
      // replaces the collection decides whether it can become null.
      this.SaleDet = new List<SaleDet>();
    }

    /// <summary>
    /// SaleId is a non-nullable int, so an unsaved header reads 0, and the lines that point to it
    /// hold the same value only if a caller copies it into SaleDet.SaleId.
    /// </summary>
    public int SaleId { get; set; }
    public string Entry { get; set; }
    public string Code { get; set; }
    public string TaxType { get; set; }
    public string Mode { get; set; }
    public string IsRcm { get; set; }
    public string CashCredit { get; set; }
    public string InvChr { get; set; }
    public Nullable<int> InvNo { get; set; }
    public Nullable<System.DateTime> InvDt { get; set; }
    /// <summary>
    /// InvDt and InvTime are both full DateTime? values, so the date part of one and the time part
    /// of the other are not tied together by this class.
    /// </summary>
    public Nullable<System.DateTime> InvTime { get; set; }
    public Nullable<System.DateTime> eBillDt { get; set; }
    public string eBillNo { get; set; }
    public string ChlNo { get; set; }
    public Nullable<System.DateTime> ChlDt { get; set; }
    public string BillNoStr { get; set; }
    public string OrdNo { get; set; }
    public Nullable<System.DateTime> OrdDt { get; set; }
    public Nullable<int> BookId { get; set; }
    public Nullable<int> AccId { get; set; }
    public Nullable<int> DAccId { get; set; }
    public Nullable<int> FAccId { get; set; }
    public Nullable<int> CreditAccId { get; set; }
    public Nullable<int> AreaId { get; set; }
    public Nullable<int> AgentId { get; set; }
    public Nullable<int> HasteId { get; set; }
    public Nullable<int> VehicleId { get; set; }
    public Nullable<int> DriverId { get; set; }
    public Nullable<int> AcBranchId { get; set; }
    public Nullable<int> SaleChlnId { get; set; }
    public Nullable<int> CategoryId { get; set; }
    public Nullable<int> SaleServiceId { get; set; }
    public Nullable<int> DueDays { get; set; }
    public Nullable<System.DateTime> DueDate { get; set; }
    public string Remarks { get; set; }
    public string MobNo { get; set; }
    public string RefName { get; set; }
    public string FromOrdChl { get; set; }
    public Nullable<int> TransportId { get; set; }
    public string FormNo { get; set; }
    public string LocalOgs { get; set; }
    public string RdUrd { get; set; }
    public string ContainerNo { get; set; }
    public string ContainerSealNo { get; set; }
    public string LrNo { get; set; }
    public Nullable<System.DateTime> LrDt { get; set; }
    /// <summary>
    /// The T-prefixed amounts hold totals for the whole document, but they are stored values, not
    /// sums taken over SaleDet; a line added after they are set leaves them unchanged until someone
    /// recomputes them.
    /// </summary>
    public Nullable<double> TAmt { get; set; }
    public Nullable<double> TDiscAmt { get; set; }
    public Nullable<double> TDisc1Amt { get; set; }
    public Nullable<double> TDisc2Amt { get; set; }
    public Nullable<double> TVatAmt { get; set; }
    public Nullable<double> TSGstAmt { get; set; }
    public Nullable<double> TCGstAmt { get; set; }
    public Nullable<double> TIGstAmt { get; set; }
    public Nullable<double> TFSGstAmt { get; set; }
    public Nullable<double> TFCGstAmt { get; set; }
    public Nullable<double> TFIGstAmt { get; set; }
    public Nullable<double> TCessAmt { get; set; }
    /// <summary>
    /// TCSPer and TCSAmt follow the same stored-pair pattern as the lines: changing the percentage
    /// does not update the amount.
    /// </summary>
    public Nullable<double> TCSPer { get; set; }
    public Nullable<double> TCSAmt { get; set; }
    public Nullable<double> TGAmt { get; set; }
    public Nullable<double> RndOff { get; set; }
    public Nullable<double> DoorDelivery { get; set; }
    public Nullable<int> PrefixId { get; set; }
    public string GrSrNo { get; set; }
    public string GrNo { get; set; }
    public Nullable<System.DateTime> GrDt { get; set; }
    public string DContactNo { get; set; }
    public Nullable<int> UnitId { get; set; }
    public Nullable<int> CurrencyId { get; set; }
    public Nullable<double> CurrencyRate { get; set; }
    public Nullable<double> CurrencyAmt { get; set; }
    /// <summary>
    /// Nine slots, AdLsFld1 to AdLsFld9, repeat the same six fields each: Caption, Sign, Perc, Amt,
    /// AcId and Formula. Sign and Formula are free text, so no value is checked here and nothing
    /// here reads or applies the formula. Code that loops over the slots must name each property,
    /// because they are separate members rather than an array.
    /// </summary>
    public string AdLsFld1Caption { get; set; }
    public string AdLsFld1Sign { get; set; }
    public Nullable<double> AdLsFld1Perc { get; set; }
    public Nullable<double> AdLsFld1Amt { get; set; }
    public Nullable<int> AdLsFld1AcId { get; set; }
    public string AdLsFld1Formula { get; set; }
    public string AdLsFld2Caption { get; set; }
    public string AdLsFld2Sign { get; set; }
    public Nullable<double> AdLsFld2Perc { get; set; }
    public Nullable<double> AdLsFld2Amt { get; set; }
    public Nullable<int> AdLsFld2AcId { get; set; }
    public string AdLsFld2Formula { get; set; }
    public string AdLsFld3Caption { get; set; }
    public string AdLsFld3Sign { get; set; }
    public Nullable<double> AdLsFld3Perc { get; set; }
    public Nullable<double> AdLsFld3Amt { get; set; }
    public Nullable<int> AdLsFld3AcId { get; set; }
    public string AdLsFld3Formula { get; set; }
    public string AdLsFld4Caption { get; set; }
    public string AdLsFld4Sign { get; set; }
    public Nullable<double> AdLsFld4Perc { get; set; }
    public Nullable<double> AdLsFld4Amt { get; set; }
    public Nullable<int> AdLsFld4AcId { get; set; }
    public string AdLsFld4Formula { get; set; }
    public string AdLsFld5Caption { get; set; }
    public string AdLsFld5Sign { get; set; }
    public Nullable<double> AdLsFld5Perc { get; set; }
    public Nullable<double> AdLsFld5Amt { get; set; }
    public Nullable<int> AdLsFld5AcId { get; set; }
    public string AdLsFld5Formula { get; set; }
    public string AdLsFld6Caption { get; set; }
    public string AdLsFld6Sign { get; set; }
    public Nullable<double> AdLsFld6Perc { get; set; }
    public Nullable<double> AdLsFld6Amt { get; set; }
    public Nullable<int> AdLsFld6AcId { get; set; }
    public string AdLsFld6Formula { get; set; }
    public string AdLsFld7Caption { get; set; }
    public string AdLsFld7Sign { get; set; }
    public Nullable<double> AdLsFld7Perc { get; set; }
    public Nullable<double> AdLsFld7Amt { get; set; }
    public Nullable<int> AdLsFld7AcId { get; set; }
    public string AdLsFld7Formula { get; set; }
    public string AdLsFld8Caption { get; set; }
    public string AdLsFld8Sign { get; set; }
    public Nullable<double> AdLsFld8Perc { get; set; }
    public Nullable<double> AdLsFld8Amt { get; set; }
    public Nullable<int> AdLsFld8AcId { get; set; }
    public string AdLsFld8Formula { get; set; }
    public string AdLsFld9Caption { get; set; }
    public string AdLsFld9Sign { get; set; }
    public Nullable<double> AdLsFld9Perc { get; set; }
    public Nullable<double> AdLsFld9Amt { get; set; }
    public Nullable<int> AdLsFld9AcId { get; set; }
    public string AdLsFld9Formula { get; set; }
    /// <summary>
    /// CstPer/CstAmt, LessPer/LessAmt and AddPer/AddAmt are further stored pairs; with lifted
    /// arithmetic, NetAmt + AddAmt - LessAmt gives null if any one of them is null, e.g. 500.0 +
    /// null - 20.0 is null.
    /// </summary>
    public Nullable<double> CstPer { get; set; }
    public Nullable<double> CstAmt { get; set; }
    public Nullable<double> LessAcId { get; set; }
    public Nullable<double> LessPer { get; set; }
    public Nullable<double> LessAmt { get; set; }
    public Nullable<double> AddAcId { get; set; }
    public Nullable<double> AddPer { get; set; }
    public Nullable<double> AddAmt { get; set; }
    public Nullable<double> NetAmt { get; set; }
    /// <summary>
    /// FinalAmt, NetAmt, RndOff and RndOffAmt are independent fields, so their consistency depends
    /// on the code that writes them. Because they are doubles, sums can carry binary rounding
    /// error, e.g. 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
    public Nullable<double> FinalAmt { get; set; }
    public Nullable<double> RndOffAmt { get; set; }
    /// <summary>
    /// The bucket properties differ only by a numeric suffix, and the sets are not the same: gAmt
    /// has 0, 4, 5, 12, 18 and 28, Vat and Cess have 0, 4 and 12, and SGst, CGst and IGst have 0,
    /// 5, 12, 18 and 28. A figure with any other suffix has no field here.
    /// </summary>
    public Nullable<double> gAmt0 { get; set; }
    public Nullable<double> gAmt4 { get; set; }
    public Nullable<double> gAmt12 { get; set; }
    public Nullable<double> gAmt5 { get; set; }
    public Nullable<double> gAmt18 { get; set; }
    public Nullable<double> gAmt28 { get; set; }
    public Nullable<double> Vat0Amt { get; set; }
    public Nullable<double> Vat4Amt { get; set; }
    public Nullable<double> Vat12Amt { get; set; }
    public Nullable<double> SGst0Amt { get; set; }
    public Nullable<double> SGst5Amt { get; set; }
    public Nullable<double> SGst12Amt { get; set; }
    public Nullable<double> SGst18Amt { get; set; }
    public Nullable<double> SGst28Amt { get; set; }
    public Nullable<double> Cess0Amt { get; set; }
    public Nullable<double> Cess4Amt { get; set; }
    public Nullable<double> Cess12Amt { get; set; }
    public Nullable<double> CGst0Amt { get; set; }
    public Nullable<double> CGst5Amt { get; set; }
    public Nullable<double> CGst12Amt { get; set; }
    public Nullable<double> CGst18Amt { get; set; }
    public Nullable<double> CGst28Amt { get; set; }
    public Nullable<double> IGst0Amt { get; set; }
    public Nullable<double> IGst5Amt { get; set; }
    public Nullable<double> IGst12Amt { get; set; }
    public Nullable<double> IGst18Amt { get; set; }
    public Nullable<double> IGst28Amt { get; set; }
    /// <summary>
    /// These earlier-balance figures each have a matching Usd field further down, such as
    /// PrevRecAmt and PrevRecAmtUsd. The two columns are set separately and are not converted from
    /// one another through CurrencyRate.
    /// </summary>
    public Nullable<double> PrevRecAmt { get; set; }
    public Nullable<double> PrevTotAdd { get; set; }
    public Nullable<double> PrevTotLess { get; set; }
    public Nullable<double> PrevReturnAmt { get; set; }
    public Nullable<double> ReturnAmt { get; set; }
    public Nullable<int> ItemGrpId { get; set; }
    public Nullable<int> ItemId { get; set; }
    public Nullable<System.DateTime> IssDt { get; set; }
    public Nullable<System.DateTime> RecDt { get; set; }
    public Nullable<int> SItemGrpId { get; set; }
    public Nullable<int> SItemId { get; set; }
    public Nullable<System.DateTime> SIssDt { get; set; }
    public Nullable<System.DateTime> SRecDt { get; set; }
    public string AcEfct { get; set; }
    public string AcStatus { get; set; }
    public string DtStatus { get; set; }
    public Nullable<double> Pcs { get; set; }
    public Nullable<double> Meter { get; set; }
    public Nullable<double> Wt { get; set; }
    public Nullable<int> PrevSaleId { get; set; }
    public string BlockNo { get; set; }
    public string Street { get; set; }
    public string LandMark { get; set; }
    /// <summary>
    /// eInvoiceImg is a byte array reference, null when no image is stored, and it sits alongside
    /// the e-invoice acknowledgement number, date and Irn text.
    /// </summary>
    public byte[] eInvoiceImg { get; set; }
    public string eInvoiceAckNo { get; set; }
    public Nullable<System.DateTime> eInvoiceAckDt { get; set; }
    public string eInvoiceIrn { get; set; }
    public Nullable<int> CityId { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> SDate { get; set; }
    public Nullable<System.DateTime> EDate { get; set; }
  
    /// <summary>
    /// These audit fields are plain nullable values that callers must set; the class never stamps a
    /// user or time itself.
    /// </summary>
    public Nullable<int> BranchId { get; set; }
    public Nullable<int> CrtBy { get; set; }
    public Nullable<System.DateTime> CrtDate { get; set; }
    public Nullable<int> MdfBy { get; set; }
    public Nullable<System.DateTime> MdfDate { get; set; }
    public string IsPrint { get; set; }
    public Nullable<int> LotId { get; set; }
    /// <summary>
    /// The Usd columns pair with PrevTotAdd, PrevTotLess, PrevReturnAmt, ReturnAmt and PrevRecAmt,
    /// and TUSDAmt is a separate stored total; none of them is derived from the other currency
    /// figures.
    /// </summary>
    public Nullable<double> PrevTotAddUsd { get; set; }
    public Nullable<double> PrevTotLessUsd { get; set; }
    public Nullable<double> PrevReturnAmtUsd { get; set; }
    public Nullable<double> ReturnAmtUsd { get; set; }
    public Nullable<double> PrevRecAmtUsd { get; set; }
    public Nullable<double> TUSDAmt { get; set; }
  
    /// <summary>
    /// The virtual line collection is the header's side of the link to SaleDet, and SaleDet.Sale is
    /// the other side. Adding a line here does not set that line's Sale or SaleId, and setting
    /// those on a line does not add it here.
    /// </summary>
    public virtual ICollection<SaleDet> SaleDet { get; set; }
  
  }
}
