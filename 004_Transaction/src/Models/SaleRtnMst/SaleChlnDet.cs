/*
 * Represents one line of a sale challan as stored properties. These cover the parent id and an
 * optional order-line id, item and lot references, case, box and piece quantities, rates, add and
 * discount amounts, VAT, cess and GST breakdowns, scheme terms, and audit stamps. No value is
 * calculated from another, so amounts such as Amt or GAmt stay as the caller last set them.
 * Navigation properties hold a SaleChlnMst parent, a SaleOrdDet source and a collection of SaleDet
 * rows.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleChlnDet
    {
        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// Unlike the other ids this one is non-nullable, so every line carries a parent id. It is
        /// 0 if never set.
        /// </summary>
        public int SaleChlnId { get; set; }
        /// <summary>
        /// Nullable, so a line can exist without an originating order line.
        /// </summary>
        public int? SaleOrdDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Held as a string rather than a DateTime, so this class enforces no date format.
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
        public double? Mrp { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Each percentage is paired with its own stored amount. The class keeps no rule tying,
        /// say, DiscAmt to DiscPer applied to Amt.
        /// </summary>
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
        /// <summary>
        /// All scheme fields are nullable, including both date ranges, so a line without a scheme
        /// leaves them null.
        /// </summary>
        public double? ScmFreePcs { get; set; }
        public double? ScmOnSalePcs { get; set; }
        public DateTime? ScmFDate { get; set; }
        public DateTime? ScmTDate { get; set; }
        public double? ScmDiscPer { get; set; }
        public double? ScmDiscAmt { get; set; }
        public DateTime? ScmDFDate { get; set; }
        public DateTime? ScmDTDate { get; set; }
        public string SubString { get; set; }
        /// <summary>
        /// Audit ids and dates are nullable and are never filled in by this class.
        /// </summary>
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        public double? GRate { get; set; }

        /// <summary>
        /// SaleChlnId and SaleChln are separate properties, and setting one does not update the
        /// other within this class.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }

        public SaleChlnDet()
        {
            // An empty list at construction lets callers add SaleDet rows straight away without a
            // null check.
            this.SaleDet = new List<SaleDet>();
        }
    }
}
