/*
 * Holds one order line: item and lot references, packed and free quantities, rates, GST
 * percentages and amounts, a dispatch date, a status and audit fields. It is tied to its header
 * through SaleOrdId and the SaleOrd navigation. SaleOrdMstContext maps it, caps several string
 * lengths and makes SaleOrdId the foreign key.
 */
using System;

namespace Transaction.Models.SaleOrdMst
{
    public partial class SaleOrdDet
    {
        public int SaleOrdDetId { get; set; }
        /// <summary>
        /// This id is non-nullable, so the relationship set in SaleOrdMstContext is required and
        /// every line must belong to a header.
        /// </summary>
        public int SaleOrdId { get; set; }
        public int? ItemId { get; set; }
        public int? SrNo { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Stored as text, which the context mapping caps at 10 characters.
        /// </summary>
        public string ExpDt { get; set; }
        public DateTime? DispDate { get; set; }
        public string Type { get; set; }
        public double? PCase { get; set; }
        public double? Box { get; set; }
        public double? Pcs { get; set; }
        public double? NetPcs { get; set; }
        public double? FNetPcs { get; set; }
        public double? FCase { get; set; }
        public double? FBox { get; set; }
        public double? FPcs { get; set; }
        public double? PackPer { get; set; }
        public double? MstRate { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        /// <summary>
        /// The line value is named Amount here, while the challan line uses Amt, so copying an
        /// order line into a challan line needs an explicit mapping.
        /// </summary>
        public double? Amount { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Free text capped at 14 characters by the context. No set of allowed values is defined
        /// here.
        /// </summary>
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleOrdMst SaleOrd { get; set; }
    }
}
