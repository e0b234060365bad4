/*
 * Describes a sale invoice header: numbering and dates, party, transport and branch keys,
 * T-prefixed totals, nine configurable add/less slots, bucketed tax amounts, previous-balance
 * figures and audit stamps. Its only code is a constructor that gives LRLoadDet an empty list, and
 * every other member is a plain property. Five virtual AccMst references and the LRLoadDet
 * collection hang off it, while SaleChlnId and PrevSaleId are bare ints with no reference property
 * here. Nothing computes NetAmt, RndOff or any bucket, so outside code must keep them consistent.
 */
namespace Transaction.Models.LRLoadMst
{
    using System;
    using System.Collections.Generic;
    
    public class SaleMst
    {
        /// <summary>
        /// Starting LRLoadDet as an empty list lets a new invoice take rows straight away. The
        /// public setter still allows the list to be swapped or set to null.
        /// </summary>
        public SaleMst()
        {
            this.LRLoadDet = new List<LRLoadDet>();
        }
    
        /// <summary>
        /// SaleId is the only non-nullable key and is 0 until assigned.
        /// </summary>
        public int SaleId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        public string Mode { get; set; }
        public string CashCredit { get; set; }
        public string InvChr { get; set; }
        /// <summary>
        /// InvChr and InvNo hold a character part and a nullable number apart. BillNoStr is a
        /// separate string that is not built from them here.
        /// </summary>
        public Nullable<int> InvNo { get; set; }
        public Nullable<System.DateTime> InvDt { get; set; }
        public Nullable<System.DateTime> InvTime { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        /// <summary>
        /// ChlNo is a string here but Nullable&lt;int&gt; on SaleChlnMst, so copying a challan
        /// number across needs an explicit conversion.
        /// </summary>
        public string ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        public string BillNoStr { get; set; }
        public string OrdNo { get; set; }
        public Nullable<System.DateTime> OrdDt { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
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
        /// <summary>
        /// DueDays and DueDate are both stored, and DueDate is not derived from InvDt: setting
        /// DueDays to 30 leaves DueDate unchanged.
        /// </summary>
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
        /// The T-prefixed totals mirror the field names on SaleChlnMst but are independent stored
        /// values.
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
        public Nullable<double> TGAmt { get; set; }
        /// <summary>
        /// RndOff is a stored value, and no rounding of NetAmt happens in this class.
        /// </summary>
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
        /// Slots AdLsFld1 through AdLsFld9 each repeat the same six members: Caption, Sign, Perc,
        /// Amt, AcId and Formula. Formula is only a string, and no expression is evaluated here.
        /// Amt is not derived from Perc, so Perc 5 with Amt null stays that way.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        /// <summary>
        /// Sign is a free string, so this class neither restricts its values nor applies it to Amt.
        /// </summary>
        public string AdLsFld1Sign { get; set; }
        public Nullable<double> AdLsFld1Perc { get; set; }
        public Nullable<double> AdLsFld1Amt { get; set; }
        /// <summary>
        /// Each slot's AcId is Nullable&lt;int&gt;, unlike LessAcId and AddAcId further down, which
        /// are Nullable&lt;double&gt;.
        /// </summary>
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
        /// <summary>
        /// The ninth slot is the last one, and a tenth adjustment has no storage in this class.
        /// </summary>
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public Nullable<double> AdLsFld9Perc { get; set; }
        public Nullable<double> AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        /// <summary>
        /// CstPer and CstAmt, like the Less and Add pairs after them, are stored without any link
        /// between percent and amount.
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
        /// The gAmt buckets are declared in the order 0, 4, 12, 5, 18, 28. Each is an independent
        /// property, and nothing makes their sum equal TGAmt.
        /// </summary>
        public Nullable<double> gAmt0 { get; set; }
        public Nullable<double> gAmt4 { get; set; }
        public Nullable<double> gAmt12 { get; set; }
        public Nullable<double> gAmt5 { get; set; }
        public Nullable<double> gAmt18 { get; set; }
        public Nullable<double> gAmt28 { get; set; }
        /// <summary>
        /// The Vat and Cess buckets use suffixes 0, 4 and 12 only, while the SGst, CGst and IGst
        /// buckets use 0, 5, 12, 18 and 28. A value for any other suffix has no field.
        /// </summary>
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
        /// The Prev-prefixed amounts and ReturnAmt are plain stored figures, and no running balance
        /// is computed from them here.
        /// </summary>
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
        /// <summary>
        /// ItemGrpId, ItemId, IssDt and RecDt each have an S-prefixed counterpart. The two sets are
        /// separate properties and are not copied into each other.
        /// </summary>
        public Nullable<int> ItemGrpId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<System.DateTime> IssDt { get; set; }
        public Nullable<System.DateTime> RecDt { get; set; }
        public Nullable<int> SItemGrpId { get; set; }
        public Nullable<int> SItemId { get; set; }
        public Nullable<System.DateTime> SIssDt { get; set; }
        public Nullable<System.DateTime> SRecDt { get; set; }
        /// <summary>
        /// AcEfct, AcStatus, DtStatus and Status are free strings, so any text, including null or
        /// empty, is accepted.
        /// </summary>
        public string AcEfct { get; set; }
        public string AcStatus { get; set; }
        public string DtStatus { get; set; }
        /// <summary>
        /// Pcs, Meter and Wt are header-level values and are not summed from the LRLoadDet rows.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Meter { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<int> PrevSaleId { get; set; }
        public string BlockNo { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public Nullable<int> CityId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// SDate and EDate are both nullable, and nothing checks that SDate falls on or before
        /// EDate.
        /// </summary>
        public Nullable<System.DateTime> SDate { get; set; }
        public Nullable<System.DateTime> EDate { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        public Nullable<int> LotId { get; set; }
        /// <summary>
        /// The Usd-suffixed values match the Prev and Return fields above by name but are separate
        /// properties: updating ReturnAmt does not touch ReturnAmtUsd.
        /// </summary>
        public Nullable<double> PrevTotAddUsd { get; set; }
        public Nullable<double> PrevTotLessUsd { get; set; }
        public Nullable<double> PrevReturnAmtUsd { get; set; }
        public Nullable<double> ReturnAmtUsd { get; set; }
        public Nullable<double> PrevRecAmtUsd { get; set; }
        public Nullable<double> TUSDAmt { get; set; }

        /// <summary>
        /// Five references share the AccMst type, including CreditAcc. Setting one does not update
        /// CreditAccId or any other scalar id.
        /// </summary>
        public virtual AccMst Acc { get; set; }
        public virtual AccMst Agent { get; set; }
        public virtual AccMst Book { get; set; }
        public virtual AccMst CreditAcc { get; set; }
        public virtual AccMst DAcc { get; set; }
        /// <summary>
        /// LRLoadDet is virtual and starts as an empty list from the constructor. Adding a row does
        /// not set any key on that row.
        /// </summary>
        public virtual ICollection<LRLoadDet> LRLoadDet { get; set; }
    }
}
