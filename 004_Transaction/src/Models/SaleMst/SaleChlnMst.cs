/*
 * Holds the header of a SaleChln record: numbering, party and delivery addresses, transport and
 * currency details, quantity totals, tax and discount totals, extra charges and the net amount. It
 * owns its lines through the SaleChlnDet collection, holds SaleDet rows directly, and can point to
 * an order header through SaleOrdId and SaleOrd. Like its line class it only stores values. The
 * T-prefixed totals and NetAmt agree with the lines only if the code that saves them keeps them in
 * step.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleChlnMst
    {
        public SaleChlnMst()
        {
            // Both collections start empty, so a new header can take lines and SaleDet rows before
            // anything is loaded.
            SaleChlnDet = new List<SaleChlnDet>();
            SaleDet = new List<SaleDet>();
        }

        public int SaleChlnId { get; set; }
        public int? SaleOrdId { get; set; }
        /// <summary>
        /// Besides the order header id, a single order line id can also sit on the header itself,
        /// and it is nullable like SaleOrdId.
        /// </summary>
        public int? SaleOrdDetId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        public string ChlChr { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public int? ChlNo { get; set; }
        public string ERIRNo { get; set; }
        /// <summary>
        /// Date and time are kept in two separate nullable DateTime fields, and callers must
        /// combine them.
        /// </summary>
        public DateTime? ChlDt { get; set; }
        public DateTime? ChlTime { get; set; }
        public string FromOrdChl { get; set; }
        public string OrderNo { get; set; }
        public string Dimension { get; set; }
        public string InvNo { get; set; }
        public string OwnerRisk { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AcBranchId { get; set; }
        public string fromAcc { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public int? CityID { get; set; }
        public string ContactNo { get; set; }
        public string PinCode { get; set; }
        public string TinNo { get; set; }
        /// <summary>
        /// The D-prefixed address, city, pin, tax number and account fields form a second party
        /// block beside the first. The string fields fromAcc and ToAcc sit next to the AccId and
        /// DAccId ids.
        /// </summary>
        public string DPinCode { get; set; }
        public string DTinNo { get; set; }
        public int? DAccId { get; set; }
        public string ToAcc { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public int? DCityID { get; set; }
        public string DContactNo { get; set; }
        public int? AgentId { get; set; }
        public int? AreaId { get; set; }
        public int? InsCompId { get; set; }
        public string Remarks { get; set; }
        public string DeliveryAt { get; set; }
        public string ContainerNo { get; set; }
        public string ContainerSealNo { get; set; }
        public string GrSrNo { get; set; }
        public string GrNo { get; set; }
        public DateTime? GrDt { get; set; }
        public int? TransportId { get; set; }
        public int? PrefixId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public int? StationId { get; set; }
        public int? TStationId { get; set; }
        public int? ItemId { get; set; }
        public int? HasteId { get; set; }
        public int? OHasteId { get; set; }
        public int? DHasteId { get; set; }
        public double? Pcs { get; set; }
        public double? NetPcs { get; set; }
        public double? FNetPcs { get; set; }
        public double? Wt { get; set; }
        public double? Qty { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public string Mode { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// Header totals for the amount, the discounts and each tax kind. None of them is worked
        /// out from SaleChlnDet here.
        /// </summary>
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TGAmt { get; set; }
        /// <summary>
        /// These account ids are typed double? rather than int? like the other ids, so matching
        /// them against int keys needs a conversion.
        /// </summary>
        public double? CstAcId { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        /// <summary>
        /// Hire, advance, collection and door-delivery charges are stored as plain amounts, and no
        /// formula here links them to NetAmt.
        /// </summary>
        public double? HireRate { get; set; }
        public double? Advance { get; set; }
        public double? HireAmt { get; set; }
        public double? LocalCollection { get; set; }
        public double? DoorDelivery { get; set; }
        public double? AddAcId { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// Refers to another header by id only. With no navigation for it, loading that header
        /// takes a separate query.
        /// </summary>
        public int? PrevSaleChlnId { get; set; }
        public int? UnitId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// SaleOrd is virtual like the collections, so a proxy can override it for lazy loading.
        /// </summary>
        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
