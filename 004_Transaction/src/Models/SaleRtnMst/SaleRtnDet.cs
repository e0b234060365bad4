/*
 * Holds one sale return line with its quantities, rates, additions, discounts and taxes as
 * nullable columns. SaleRtnId ties it to its header, and SaleRtnSubDet holds its serial rows,
 * which SaleRtnMstDataAccessLayer loads and deletes together with the line.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Line of a sale return, optionally pointing at the sale line it returns.
    /// </summary>
    public partial class SaleRtnDet
    {
        public SaleRtnDet()
        {
            // Starts empty so serial rows can be added before the line is saved and a fresh line
            // never has a null collection.
            SaleRtnSubDet = new List<SaleRtnSubDet>();
        }

        public int SaleRtnDetId { get; set; }
        /// <summary>
        /// Not nullable, so every line must belong to a return. EF Core fills this from the
        /// header's key when the line is saved through the header.
        /// </summary>
        public int SaleRtnId { get; set; }
        public int? SaleDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Kept as a string rather than a DateTime, so no date check or date comparison happens on
        /// it.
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
        public double? RatePerUnit { get; set; }
        public double? Mrp { get; set; }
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
        /// <summary>
        /// These F-prefixed tax fields parallel SGstPer, CGstPer, IGstPer and GstGAmt as a separate
        /// stored set; nothing in this class derives one set from the other.
        /// </summary>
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
        /// Date fields come in pairs (ScmFDate with ScmTDate, ScmDFDate with ScmDTDate); nothing
        /// here checks their order.
        /// </summary>
        public DateTime? ScmFDate { get; set; }
        public DateTime? ScmTDate { get; set; }
        public double? ScmDiscPer { get; set; }
        public double? ScmDiscAmt { get; set; }
        public DateTime? ScmDFDate { get; set; }
        public DateTime? ScmDTDate { get; set; }
        /// <summary>
        /// A property named SubString, separate from string.Substring, stored as plain text.
        /// </summary>
        public string SubString { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Navigations to the returned sale line, the header and the serial rows. GetSaleRtnMstData
        /// includes the lines and their SaleRtnSubDet rows but not SaleDet.
        /// </summary>
        public virtual SaleDet SaleDet { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
        public virtual ICollection<SaleRtnSubDet> SaleRtnSubDet { get; set; }
    }
}
