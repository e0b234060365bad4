/*
 * Holds the header of a delivery challan: numbering and dates, party and delivery-party addresses,
 * transport, vehicle and container details, currency, quantity totals, and the amount totals,
 * charges and net amount for the whole challan. Its SaleChlnDet collection carries the lines, and
 * each line points back through its own SaleChlnId. SaleOrd and the nullable SaleOrdId can tie the
 * challan to a sales order. The totals are stored values, and nothing in the class sums them from
 * the lines, so code that edits lines must update TAmt, the tax totals and NetAmt itself.
 */
using System;
using System.Collections.Generic;
using SaleOrdTrn = Transaction.Models.SaleMst;
namespace Transaction.Models.SaleChlnMst
{
    /// <summary>
    /// Delivery Challan master, optionally linked to a sales order.
    /// </summary>
    public class SaleChlnMst
    {
        /// <summary>
        /// Starts the line collection as an empty list, so lines can be added straight away;
        /// SaleOrd stays null until it is assigned.
        /// </summary>
        public SaleChlnMst()
        {
            SaleChlnDet = new List<SaleChlnDet>();
        }
        /// <summary>
        /// Non-nullable key, so an unsaved challan holds 0 here.
        /// </summary>
        public int SaleChlnId { get; set; }
        public int? SaleOrdId { get; set; }
        /// <summary>
        /// An order-line id is kept on the header as well as on each SaleChlnDet line, and the
        /// class does not keep the two in step.
        /// </summary>
        public int? SaleOrdDetId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string TaxType { get; set; }
        public string ChlChr { get; set; }
        /// <summary>
        /// The e-bill number and date are independent nullable fields; either can be set without
        /// the other.
        /// </summary>
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public int? ChlNo { get; set; }
        public string ERIRNo { get; set; }
        public DateTime? ChlDt { get; set; }
        /// <summary>
        /// Date and time are stored in two separate DateTime? fields, so code that needs a single
        /// timestamp has to combine them itself.
        /// </summary>
        public DateTime? ChlTime { get; set; }
        public string FromOrdChl { get; set; }
        public string OrderNo { get; set; }
        public string Dimension { get; set; }
        public string InvNo { get; set; }
        public string OwnerRisk { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AcBranchId { get; set; }
        /// <summary>
        /// The party is held both as the AccId number and as the fromAcc text. The D-prefixed
        /// fields and ToAcc repeat the same address layout for the delivery account.
        /// </summary>
        public string fromAcc { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public int? CityID { get; set; }
        public string ContactNo { get; set; }
        public string PinCode { get; set; }
        public string TinNo { get; set; }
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
        /// The CST, less and add charges are each stored as an account id, a percentage and an
        /// amount. As with the tax totals, no amount is derived here from its percentage.
        /// </summary>
        public double? CstAcId { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        /// <summary>
        /// Hire, advance, local collection and door delivery figures are plain stored numbers; the
        /// class has no rule linking them to NetAmt.
        /// </summary>
        public double? HireRate { get; set; }
        public double? Advance { get; set; }
        public double? HireAmt { get; set; }
        public double? LocalCollection { get; set; }
        public double? DoorDelivery { get; set; }
        public double? AddAcId { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        /// <summary>
        /// A stored final figure; any change to the totals or charges above leaves it unchanged
        /// unless the caller recomputes it.
        /// </summary>
        public double? NetAmt { get; set; }
        /// <summary>
        /// Refers to another challan only by its id; there is no navigation property for it.
        /// </summary>
        public int? PrevSaleChlnId { get; set; }
        public int? UnitId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        // Navigation
        public virtual SaleOrdMst SaleOrd { get; set; }
        /// <summary>
        /// Initialised by the constructor; replacing it with null makes callers that loop over the
        /// lines fail.
        /// </summary>
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }
}
