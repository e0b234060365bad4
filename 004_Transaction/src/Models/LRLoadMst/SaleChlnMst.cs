/*
 * Represents a sale challan header that owns SaleChlnDet lines and LRLoadDet rows and points to
 * account records through four AccMst references. It stores a billing party block and a D-prefixed
 * delivery block, transport and container data, currency values, T-prefixed totals, and add/less
 * adjustments. The constructor is its only code: it starts both child collections as empty lists
 * so lines can be added at once. Totals such as TAmt and NetAmt are plain properties and are never
 * recalculated from the lines here.
 */
namespace Transaction.Models.LRLoadMst
{
    using System;
    using System.Collections.Generic;
    
    public class SaleChlnMst
    {
        /// <summary>
        /// Empty List instances let callers Add to a new header without a null check. The setters
        /// are public, though, so either collection can still be replaced, including with null.
        /// </summary>
        public SaleChlnMst()
        {
            this.LRLoadDet = new List<LRLoadDet>();
            this.SaleChlnDet = new List<SaleChlnDet>();
        }
    
        /// <summary>
        /// SaleChlnId is the only non-nullable key and is 0 on a new object.
        /// </summary>
        public int SaleChlnId { get; set; }
        public Nullable<int> SaleOrdId { get; set; }
        /// <summary>
        /// SaleOrdId and SaleOrdDetId sit beside each other, but no order reference object exists
        /// here to check them against.
        /// </summary>
        public Nullable<int> SaleOrdDetId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        public string ChlChr { get; set; }
        /// <summary>
        /// eBillDt and eBillNo are independent, so one can be set while the other stays null.
        /// </summary>
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        public Nullable<int> ChlNo { get; set; }
        public string ERIRNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        /// <summary>
        /// ChlTime is a separate nullable DateTime from ChlDt, and the two are not merged into a
        /// single timestamp here.
        /// </summary>
        public Nullable<System.DateTime> ChlTime { get; set; }
        public string FromOrdChl { get; set; }
        public string OrderNo { get; set; }
        public string Dimension { get; set; }
        public string InvNo { get; set; }
        public string OwnerRisk { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AcBranchId { get; set; }
        public string fromAcc { get; set; }
        /// <summary>
        /// The plain address block and the D-prefixed block starting at DAdd1 are independent
        /// copies: filling one does not fill the other.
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
        /// CurrencyRate and CurrencyAmt are stored separately, and CurrencyAmt is not computed from
        /// CurrencyRate and any total here.
        /// </summary>
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> TStationId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> OHasteId { get; set; }
        public Nullable<int> DHasteId { get; set; }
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
        /// T-prefixed totals are stored values. Adding a SaleChlnDet whose Amt is 100 leaves TAmt
        /// unchanged.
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
        /// CstAcId, LessAcId and AddAcId are declared Nullable&lt;double&gt;, whereas AccId and the
        /// other keys are Nullable&lt;int&gt;, so assigning an int key here relies on the implicit
        /// int-to-double conversion.
        /// </summary>
        public Nullable<double> CstAcId { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        /// <summary>
        /// HireRate, Advance and HireAmt are separate stored numbers, and no balance or amount is
        /// worked out from them in this class.
        /// </summary>
        public Nullable<double> HireRate { get; set; }
        public Nullable<double> Advance { get; set; }
        public Nullable<double> HireAmt { get; set; }
        public Nullable<double> LocalCollection { get; set; }
        public Nullable<double> DoorDelivery { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// PrevSaleChlnId is a bare nullable int with no matching reference property in this class.
        /// </summary>
        public Nullable<int> PrevSaleChlnId { get; set; }
        public Nullable<int> UnitId { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        /// <summary>
        /// Four references share the AccMst type. Setting any of them leaves the scalar id
        /// properties above untouched.
        /// </summary>
        public virtual AccMst Acc { get; set; }
        public virtual AccMst Agent { get; set; }
        public virtual AccMst Book { get; set; }
        public virtual AccMst DAcc { get; set; }
        /// <summary>
        /// Both collections are virtual ICollection properties, initialised in the constructor.
        /// Nothing here sets a child's SaleChlnId when it is added.
        /// </summary>
        public virtual ICollection<LRLoadDet> LRLoadDet { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }
}
