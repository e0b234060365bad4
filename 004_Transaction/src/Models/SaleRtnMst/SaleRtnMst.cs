/*
 * Three data classes hold sale records and link them through ids and navigation properties:
 * SaleChlnMst, SaleDet and SaleMst. Both SaleChlnMst and SaleMst own a SaleDet collection. Each
 * SaleDet points back to one SaleMst through SaleId and Sale, and may point to a SaleChlnMst
 * through SaleChlnId and SaleChln. The only logic is in the constructors, which start every
 * collection as an empty List. Totals, copied fields, and agreement between each scalar id and its
 * navigation object are left to the code that fills these objects.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Holds one SaleChlnMst record with its scalar fields, an optional SaleOrd link, and two child
    /// collections (SaleChlnDet and SaleDet).
    /// </summary>
    public class SaleChlnMst
    {
        /// <summary>
        /// Both collections start empty, so a freshly built object can have rows added at once.
        /// Because the properties also have setters, a caller can still replace either one with
        /// null later.
        /// </summary>
        public SaleChlnMst()
        {
            this.SaleChlnDet = new List<SaleChlnDet>();
            this.SaleDet = new List<SaleDet>();
        }

        /// <summary>
        /// A non-nullable int, so it reads 0 on a new object until a value is assigned.
        /// </summary>
        public int SaleChlnId { get; set; }
        /// <summary>
        /// SaleOrdId is the scalar form of the SaleOrd navigation declared below. Nothing here
        /// keeps the two in step, so setting one leaves the other unchanged.
        /// </summary>
        public Nullable<int> SaleOrdId { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        /// <summary>
        /// ChlChr, ChlNo and ChlDt are repeated on each SaleDet. Updating them here does not change
        /// the copies held on the rows.
        /// </summary>
        public string ChlChr { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        public Nullable<int> ChlNo { get; set; }
        public string ERIRNo { get; set; }
        /// <summary>
        /// ChlDt and ChlTime are separate nullable DateTime values, and nothing combines them or
        /// checks that they agree.
        /// </summary>
        public Nullable<System.DateTime> ChlDt { get; set; }
        public Nullable<System.DateTime> ChlTime { get; set; }
        public string FromOrdChl { get; set; }
        public string OrderNo { get; set; }
        public string Dimension { get; set; }
        /// <summary>
        /// InvNo is a string here but a Nullable&lt;int&gt; on SaleMst, so copying between the two
        /// needs a conversion that can fail on non-numeric text.
        /// </summary>
        public string InvNo { get; set; }
        public string OwnerRisk { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AcBranchId { get; set; }
        public string fromAcc { get; set; }
        /// <summary>
        /// The D-prefixed fields below (DPinCode, DTinNo, DAccId, DAdd1 to DAdd3, DCityID,
        /// DContactNo) mirror this unprefixed set name for name, and each set is filled
        /// independently.
        /// </summary>
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public Nullable<int> CityID { get; set; }
        public string ContactNo { get; set; }
        public string PinCode { get; set; }
        public string TinNo { get; set; }
        public string DPinCode { get; set; }
        public string DTinNo { get; set; }
        public Nullable<int> DAccId { get; set; }
        public string ToAcc { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public Nullable<int> DCityID { get; set; }
        public string DContactNo { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public Nullable<int> InsCompId { get; set; }
        public string Remarks { get; set; }
        public string DeliveryAt { get; set; }
        public string ContainerNo { get; set; }
        public string ContainerSealNo { get; set; }
        public string GrSrNo { get; set; }
        public string GrNo { get; set; }
        public Nullable<System.DateTime> GrDt { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> PrefixId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        /// <summary>
        /// CurrencyRate and CurrencyAmt are stored values only; no code here derives one from the
        /// other or from the totals.
        /// </summary>
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> TStationId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> OHasteId { get; set; }
        public Nullable<int> DHasteId { get; set; }
        /// <summary>
        /// Pcs, NetPcs and FNetPcs are independent doubles, and nothing here sums them from the
        /// SaleChlnDet or SaleDet rows.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> NetPcs { get; set; }
        public Nullable<double> FNetPcs { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Qty { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public string Mode { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// The T-prefixed totals are stored, not computed from the rows. They are nullable, so
        /// arithmetic on them lifts to null: if TAmt is 100 and TDiscAmt is null, TAmt - TDiscAmt
        /// is null rather than 100. Being doubles, they can also carry binary rounding, for example
        /// 0.1 + 0.2 gives 0.30000000000000004.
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
        /// CstAcId, LessAcId and AddAcId are typed Nullable&lt;double&gt;, unlike the int-typed ids
        /// elsewhere, so assigning them to an int id needs an explicit cast.
        /// </summary>
        public Nullable<double> CstAcId { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> HireRate { get; set; }
        public Nullable<double> Advance { get; set; }
        public Nullable<double> HireAmt { get; set; }
        public Nullable<double> LocalCollection { get; set; }
        public Nullable<double> DoorDelivery { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// NetAmt is set by callers; no code here derives it from TGAmt, LessAmt or AddAmt.
        /// </summary>
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// Refers to another SaleChlnMst by id only. There is no navigation property for it, so
        /// loading that record is up to the caller.
        /// </summary>
        public Nullable<int> PrevSaleChlnId { get; set; }
        public Nullable<int> UnitId { get; set; }
        public Nullable<int> BranchId { get; set; }
        /// <summary>
        /// CrtBy, CrtDate, MdfBy and MdfDate are plain settable values with no automatic stamping
        /// in this class.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a string rather than a bool, so any check on it must compare text.
        /// </summary>
        public string IsPrint { get; set; }
        
        /// <summary>
        /// Virtual navigation properties, like this one and the collections after it, can be
        /// overridden by a subclass.
        /// </summary>
        public virtual SaleOrdMst SaleOrd { get; set; }
        /// <summary>
        /// Both collections are typed as ICollection but are created as List in the constructor.
        /// </summary>
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
    /// <summary>
    /// Holds one SaleDet row with its own quantities, rates, per-row tax and discount pairs, copies
    /// of several parent fields, and links to its parent and related records.
    /// </summary>
    public class SaleDet
    {
        /// <summary>
        /// Starts SaleRtnDet and SaleSubDet as empty lists, so child rows can be added straight
        /// away to a new row.
        /// </summary>
        public SaleDet()
        {
            this.SaleRtnDet = new List<SaleRtnDet>();
            this.SaleSubDet = new List<SaleSubDet>();
        }

        /// <summary>
        /// SaleDetId and SaleId are non-nullable and read 0 until assigned. A new row whose SaleId
        /// is still 0 does not match any SaleMst id until it is set or the Sale navigation is
        /// filled.
        /// </summary>
        public int SaleDetId { get; set; }
        public int SaleId { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        /// <summary>
        /// SaleChlnDetId and SaleChlnId are nullable, so a row can exist with no SaleChlnMst link;
        /// the SaleChln and SaleChlnDet navigations below are then expected to be null as well.
        /// </summary>
        public Nullable<int> SaleChlnDetId { get; set; }
        public Nullable<int> PurcSubDetId { get; set; }
        public Nullable<int> SaleChlnId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> ItemSubGrpId { get; set; }
        /// <summary>
        /// ExpDt is a string, unlike the DateTime-typed dates on this row, so date comparisons on
        /// it need parsing first.
        /// </summary>
        public string ExpDt { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// The PCase, Box, Pcs group and the F-prefixed FCase, FBox, FPcs group are independent
        /// doubles; no conversion between units or between the two groups happens here.
        /// </summary>
        public Nullable<double> PCase { get; set; }
        public Nullable<double> Box { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> NetPcs { get; set; }
        public Nullable<double> FNetPcs { get; set; }
        public Nullable<double> FCase { get; set; }
        public Nullable<double> FBox { get; set; }
        public Nullable<double> FPcs { get; set; }
        public Nullable<double> PackPer { get; set; }
        /// <summary>
        /// MstRate, Rate, PTR, PTS, RatePerUnit and Mrp are stored side by side. Which one feeds
        /// Amt is not decided here, and RateApp and RateAppOnField are plain strings.
        /// </summary>
        public Nullable<double> MstRate { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> PTR { get; set; }
        public Nullable<double> PTS { get; set; }
        public Nullable<double> RatePerUnit { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        /// <summary>
        /// Amt is stored, not computed from a quantity times a rate.
        /// </summary>
        public Nullable<double> Amt { get; set; }
        public string Remarks { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// Each Per and Amt pair is stored independently and nothing recalculates between them. For
        /// example, setting DiscPer to 10 on a row whose Amt is 200 leaves DiscAmt at its previous
        /// value instead of 20.
        /// </summary>
        public Nullable<double> DiscPer { get; set; }
        public Nullable<double> DiscAmt { get; set; }
        public Nullable<double> Disc1Per { get; set; }
        public Nullable<double> Disc1Amt { get; set; }
        public Nullable<double> Disc2Per { get; set; }
        public Nullable<double> Disc2Amt { get; set; }
        public Nullable<double> VatPer { get; set; }
        public Nullable<double> VatAmt { get; set; }
        public Nullable<double> CessPer { get; set; }
        public Nullable<double> CessAmt { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        /// <summary>
        /// GAmt, VatGAmt, GstGAmt and FGstGAmt are separate stored totals for the row, and none is
        /// derived from the pairs above.
        /// </summary>
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> PMrp { get; set; }
        public Nullable<double> PSaleRate { get; set; }
        public Nullable<double> FSGstPer { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstPer { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstPer { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> FAmt { get; set; }
        public Nullable<double> ScmFreePcs { get; set; }
        public Nullable<double> ScmOnSalePcs { get; set; }
        /// <summary>
        /// ScmFDate with ScmTDate, and ScmDFDate with ScmDTDate, form two date pairs. Nothing
        /// checks that the first date of each pair precedes the second, or that either is set.
        /// </summary>
        public Nullable<System.DateTime> ScmFDate { get; set; }
        public Nullable<System.DateTime> ScmTDate { get; set; }
        public Nullable<double> ScmDiscPer { get; set; }
        public Nullable<double> ScmDiscAmt { get; set; }
        public Nullable<System.DateTime> ScmDFDate { get; set; }
        public Nullable<System.DateTime> ScmDTDate { get; set; }
        /// <summary>
        /// These fields repeat values that also exist on SaleChlnMst (ChlChr, ChlNo, ChlDt,
        /// OrderNo, AccId, VehicleId and others). They are separate copies, and nothing here keeps
        /// them in sync with the parent.
        /// </summary>
        public string ChlChr { get; set; }
        public Nullable<int> ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        public string OrderNo { get; set; }
        public Nullable<int> OHasteId { get; set; }
        public Nullable<int> DHasteId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> CityID { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> DCityID { get; set; }
        public string DeliveryAt { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Qty { get; set; }
        public string LocalOgs { get; set; }
        public string Mode { get; set; }
        public string LrNo { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// SubString is an ordinary string property. It is unrelated to the String.Substring
        /// method, which differs in case.
        /// </summary>
        public string SubString { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        /// <summary>
        /// Refers to another detail record by id only, with no navigation property to load it.
        /// </summary>
        public Nullable<int> EstimateSaleDetId { get; set; }
        /// <summary>
        /// Days, FDate and TDate are stored separately. Nothing derives Days from the date span, so
        /// FDate 1st and TDate 11th can sit beside any Days value.
        /// </summary>
        public Nullable<int> Days { get; set; }
        public Nullable<System.DateTime> TDate { get; set; }
        public Nullable<System.DateTime> FDate { get; set; }
        public Nullable<double> GRate { get; set; }
        
        /// <summary>
        /// Sale pairs with the non-nullable SaleId, while SaleChln, SaleChlnDet and SaleOrdDet pair
        /// with nullable ids, so those three may be absent.
        /// </summary>
        public virtual SaleMst Sale { get; set; }
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleChlnDet SaleChlnDet { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        /// <summary>
        /// Starts as the empty lists made in the constructor; SaleRtnDet and SaleSubDet are both
        /// settable.
        /// </summary>
        public virtual ICollection<SaleRtnDet> SaleRtnDet { get; set; }
        public virtual ICollection<SaleSubDet> SaleSubDet { get; set; }
    }
    /// <summary>
    /// Holds one SaleMst record with its totals, stored breakdown amounts, nine add-or-less slots
    /// and balance fields, and owns SaleDet and SaleRtnAdjDet collections.
    /// </summary>
    public class SaleMst
    {
        /// <summary>
        /// Both collections start empty, so rows can be attached to a new SaleMst without a null
        /// check.
        /// </summary>
        public SaleMst()
        {
            this.SaleDet = new List<SaleDet>();
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
        }

        /// <summary>
        /// A non-nullable int, so it reads 0 until assigned. Each SaleDet refers back to it through
        /// SaleDet.SaleId.
        /// </summary>
        public int SaleId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        public string Mode { get; set; }
        /// <summary>
        /// CashCredit is a string, and no set of allowed values is enforced here.
        /// </summary>
        public string CashCredit { get; set; }
        public string InvChr { get; set; }
        /// <summary>
        /// InvNo is a Nullable&lt;int&gt; here while SaleChlnMst.InvNo is a string. In the other
        /// direction, ChlNo below is a string here but a Nullable&lt;int&gt; on SaleChlnMst and
        /// SaleDet.
        /// </summary>
        public Nullable<int> InvNo { get; set; }
        public Nullable<System.DateTime> InvDt { get; set; }
        public Nullable<System.DateTime> InvTime { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        public string ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        /// <summary>
        /// BillNoStr is a separate text field; nothing here builds it from InvChr and InvNo.
        /// </summary>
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
        /// DueDays and DueDate are independent, so an InvDt plus 30 DueDays does not fill DueDate
        /// by itself.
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
        /// These totals mirror the T-prefixed set on SaleChlnMst. They are stored, not summed from
        /// SaleDet, and null propagates through lifted arithmetic on them.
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
        /// RndOff is a stored value, and no rounding is applied by this class.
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
        /// Nine slots, AdLsFld1 to AdLsFld9, share the same six-field shape: Caption, Sign, Perc,
        /// Amt, AcId and Formula. Formula is only text here and is never evaluated, so Amt must be
        /// filled by the caller. Code that handles every slot has to touch all nine by name.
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
        /// CstPer through NetAmt are stored values. As on SaleChlnMst, LessAcId and AddAcId are
        /// typed Nullable&lt;double&gt;.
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
        /// The gAmt fields carry numeric suffixes 0, 4, 12, 5, 18 and 28. The Vat and Cess families
        /// below use 0, 4 and 12, and SGst, CGst and IGst use 0, 5, 12, 18 and 28, so the suffix
        /// sets do not line up across families.
        /// </summary>
        public Nullable<double> gAmt0 { get; set; }
        public Nullable<double> gAmt4 { get; set; }
        public Nullable<double> gAmt12 { get; set; }
        public Nullable<double> gAmt5 { get; set; }
        public Nullable<double> gAmt18 { get; set; }
        public Nullable<double> gAmt28 { get; set; }
        /// <summary>
        /// Every amount in these families is an independent nullable double that the caller fills;
        /// none is derived from the SaleDet rows.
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
        /// The Prev-prefixed amounts and ReturnAmt are plain stored figures with no link to
        /// SaleRtnAdjDet rows or to earlier records.
        /// </summary>
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
        public Nullable<int> ItemGrpId { get; set; }
        public Nullable<int> ItemId { get; set; }
        /// <summary>
        /// IssDt and RecDt, and their S-prefixed counterparts SIssDt and SRecDt, are unchecked date
        /// pairs. ItemGrpId and ItemId likewise mirror SItemGrpId and SItemId.
        /// </summary>
        public Nullable<System.DateTime> IssDt { get; set; }
        public Nullable<System.DateTime> RecDt { get; set; }
        public Nullable<int> SItemGrpId { get; set; }
        public Nullable<int> SItemId { get; set; }
        public Nullable<System.DateTime> SIssDt { get; set; }
        public Nullable<System.DateTime> SRecDt { get; set; }
        /// <summary>
        /// AcEfct, AcStatus and DtStatus are strings, so any checks on them compare text.
        /// </summary>
        public string AcEfct { get; set; }
        public string AcStatus { get; set; }
        public string DtStatus { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Meter { get; set; }
        public Nullable<double> Wt { get; set; }
        /// <summary>
        /// Points to another SaleMst by id only, and there is no navigation property for it.
        /// </summary>
        public Nullable<int> PrevSaleId { get; set; }
        public string BlockNo { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public Nullable<int> CityId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// SDate and EDate are an unchecked pair of nullable dates.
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
        /// These Usd-suffixed fields mirror the unsuffixed PrevTotAdd, PrevTotLess, PrevReturnAmt,
        /// ReturnAmt and PrevRecAmt. No conversion using CurrencyRate links the two sets here.
        /// </summary>
        public Nullable<double> PrevTotAddUsd { get; set; }
        public Nullable<double> PrevTotLessUsd { get; set; }
        public Nullable<double> PrevReturnAmtUsd { get; set; }
        public Nullable<double> ReturnAmtUsd { get; set; }
        public Nullable<double> PrevRecAmtUsd { get; set; }
        /// <summary>
        /// TUSDAmt is stored separately from TAmt and CurrencyAmt, and nothing computes it.
        /// </summary>
        public Nullable<double> TUSDAmt { get; set; }
        
        /// <summary>
        /// SaleDet rows here should carry this record's SaleId in their SaleId field, but adding a
        /// row to the collection does not set that id.
        /// </summary>
        public virtual ICollection<SaleDet> SaleDet { get; set; }
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
    }

}
