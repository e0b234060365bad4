/*
 * Order line type, tied to its SaleOrdMst through SaleOrdId. Its later SaleChlnDet and SaleDet
 * rows are reached through the two collections. Quantities, rates and tax figures are nullable
 * doubles, so any of them may be absent, and totals built from them need a null fallback. Item,
 * lot, group, branch and user references are plain nullable int ids without navigations, so
 * reading the related rows takes separate queries.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    /// <summary>
    /// Child table for SaleOrdMst — sales order line items
    /// </summary>
    public partial class SaleOrdDet
    {
        public SaleOrdDet()
        {
            // Lists start empty so a new line can gather SaleChlnDet and SaleDet references before
            // it is saved.
            SaleChlnDet = new List<SaleChlnDet>();
            SaleDet = new List<SaleDet>();
        }
        /// <summary>
        /// SaleOrdDetId and SaleOrdId are the only non-nullable ids. Every line must have a key and
        /// a parent order; every other id may be null.
        /// </summary>
        public int SaleOrdDetId { get; set; }
        public int SaleOrdId { get; set; }
        public int? ItemId { get; set; }
        public int? SrNo { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        public string ExpDt { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// PCase, Box, Pcs and NetPcs each have an F-prefixed twin. Nothing in this class derives
        /// the net figures from the parts, so code that changes a part must also update the
        /// matching net value.
        /// </summary>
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
        public double? Amount { get; set; }
        /// <summary>
        /// Tax percentages and amounts are stored side by side. Nothing here computes an amount
        /// from its percent, so callers must keep each pair consistent.
        /// </summary>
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
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        // Navigation
        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
