/*
 * Records one row of a lorry load, tying an LRLoadMst header either to a sale challan through
 * SaleChlnId or to a sale invoice through SaleId, each with its own navigation. Names such as
 * BookName, AccName, TransportName and CityName are stored as text, so renaming the master record
 * later leaves this row unchanged.
 */
using System;

namespace Transaction.Models.LRLoadMst
{
    /// <summary>
    /// One challan or invoice loaded on a lorry, with the figures copied from it when it was loaded.
    /// </summary>
    public partial class LRLoadDet
    {
        public int LRLoadDetId { get; set; }
        /// <summary>
        /// LRLoadId is non-nullable, so every row must belong to a load header.
        /// </summary>
        public int LRLoadId { get; set; }
        public int? SrNo { get; set; }
        /// <summary>
        /// SaleChlnId and SaleId are both nullable, and nothing here requires exactly one of them
        /// to be set.
        /// </summary>
        public int? SaleChlnId { get; set; }
        public int? SaleId { get; set; }
        public string ChlInvNo { get; set; }
        public int? InvNo { get; set; }
        public string InvChr { get; set; }
        public DateTime? InvDt { get; set; }
        public string BookName { get; set; }
        public string AccName { get; set; }
        public double? TPcase { get; set; }
        public double? TPbox { get; set; }
        public double? TPcs { get; set; }
        public double? TGAmt { get; set; }
        public double? FinalAmt { get; set; }
        public double? DedBillAmt { get; set; }
        public string TransportName { get; set; }
        public string VehicleNumber { get; set; }
        public string StateName { get; set; }
        public string CityName { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public int? ItemId { get; set; }
        public int? UnitId { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual LRLoadMst LRLoad { get; set; }
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleMst Sale { get; set; }
    }
}
