/*
 * Holds one line of a delivery challan. A line records the item, lot, screen and sub-group it
 * refers to, its packed quantities in cases, boxes and pieces, and its rates. It also records the
 * additions, discounts and taxes applied to its amount, with a second quantity and GST set kept
 * under F-prefixed names. Each line points back to its master through SaleChlnId and the SaleChln
 * navigation. It may point to an order line through the nullable SaleOrdDetId and SaleOrdDet, and
 * it owns a collection of SaleChlnSubDet rows.
 */
using System;
using System.Collections.Generic;
using SaleOrdTrn = Transaction.Models.SaleMst;
namespace Transaction.Models.SaleChlnMst
{
    /// <summary>
    /// Child table for SaleChlnMst
    /// </summary>
    public class SaleChlnDet
    {
        /// <summary>
        /// Starts the sub-detail collection as an empty list, so rows can be added to a new line
        /// without a null check. Code that later sets the property to null brings that check back.
        /// </summary>
        public SaleChlnDet()
        {
            SaleChlnSubDet = new List<SaleChlnSubDet>();
        }
        /// <summary>
        /// Non-nullable, so a line that has not been saved carries 0 here rather than null.
        /// </summary>
        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// Unlike the order link below, this id cannot be null, so a line always names a challan;
        /// SaleOrdDetId may be null.
        /// </summary>
        public int SaleChlnId { get; set; }
        public int? SaleOrdDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Kept as text, unlike the scheme dates further down which are DateTime?, so nothing in
        /// this class parses or compares it as a date.
        /// </summary>
        public string ExpDt { get; set; }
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
        public double? PRate { get; set; }
        public double? PTR { get; set; }
        public double? Mrp { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        /// <summary>
        /// Each discount, tax and addition has a percentage and an amount field. The class stores
        /// both and computes neither from the other, so whoever changes a percentage must also set
        /// the matching amount.
        /// </summary>
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? PMrp { get; set; }
        public double? PSaleRate { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public double? FAmt { get; set; }
        public double? ScmFreePcs { get; set; }
        public double? ScmOnSalePcs { get; set; }
        /// <summary>
        /// Two separate date ranges are stored: this pair sits with the scheme free-piece fields,
        /// and ScmDFDate/ScmDTDate sit with the scheme discount fields.
        /// </summary>
        public DateTime? ScmFDate { get; set; }
        public DateTime? ScmTDate { get; set; }
        public double? ScmDiscPer { get; set; }
        public double? ScmDiscAmt { get; set; }
        public DateTime? ScmDFDate { get; set; }
        public DateTime? ScmDTDate { get; set; }
        public string SubString { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        public double? GRate { get; set; }

        // Navigation
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        /// <summary>
        /// Initialised by the constructor; the other two navigations start as null until they are
        /// assigned.
        /// </summary>
        public virtual ICollection<SaleChlnSubDet> SaleChlnSubDet { get; set; }
    }
}
