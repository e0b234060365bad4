/*
 * Holds one line of a SaleChln record: item and lot references, packed and free quantities, rates,
 * discount and tax percentages with their amounts, scheme dates and audit fields. Each line points
 * to its header through SaleChlnId and the SaleChln navigation, and can point to an order line
 * through SaleOrdDetId. The class only stores values. No amount, tax or total is worked out from
 * the others here, so whatever fills it must keep them consistent.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleChlnDet
    {
        public SaleChlnDet()
        {
            // Starts SaleDet as an empty list, so child rows can be added to a new line without a
            // null check.
            SaleDet = new List<SaleDet>();
        }

        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// This id is non-nullable, so every line carries a header id. SaleOrdDetId below is
        /// nullable, so a line need not come from an order.
        /// </summary>
        public int SaleChlnId { get; set; }
        public int? SaleOrdDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// The expiry is kept as text rather than a date, so nothing here checks its format.
        /// </summary>
        public string ExpDt { get; set; }
        public string Type { get; set; }
        public double? PCase { get; set; }
        public double? Box { get; set; }
        public double? Pcs { get; set; }
        public double? NetPcs { get; set; }
        /// <summary>
        /// The F-prefixed quantity and GST fields run beside the unprefixed ones, and the two sets
        /// are stored independently of each other.
        /// </summary>
        public double? FNetPcs { get; set; }
        public double? FCase { get; set; }
        public double? FBox { get; set; }
        public double? FPcs { get; set; }
        public double? PackPer { get; set; }
        public double? MstRate { get; set; }
        public double? Rate { get; set; }
        public double? PRate { get; set; }
        public double? Mrp { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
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
        /// Scheme validity is held as separate from/to date pairs. Nothing here checks that the
        /// start comes before the end.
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

        /// <summary>
        /// These navigations are virtual, so an ORM proxy can override them to lazy-load the
        /// header, order line and SaleDet rows on first access.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
