/*
 * Models one line of a sale challan, linked to its SaleChlnMst header through SaleChlnId and the
 * virtual SaleChln reference. It holds item and lot keys, quantity splits, several rate fields,
 * add, discount and tax percent/amount pairs, and a parallel set of F-prefixed tax values. It also
 * holds scheme quantities with date ranges and audit stamps. No member computes or validates
 * anything, so any header totals depend on outside code keeping these lines consistent.
 */
namespace Transaction.Models.LRLoadMst
{
    using System;
    
    public class SaleChlnDet
    {
        /// <summary>
        /// SaleChlnDetId and SaleChlnId are non-nullable and default to 0 on a new object. Every
        /// other key may be null.
        /// </summary>
        public int SaleChlnDetId { get; set; }
        public int SaleChlnId { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> ItemSubGrpId { get; set; }
        /// <summary>
        /// ExpDt is a string rather than a DateTime, so no parsing or range check happens when it
        /// is set, unlike the typed scheme dates further down.
        /// </summary>
        public string ExpDt { get; set; }
        public string Type { get; set; }
        public Nullable<double> PCase { get; set; }
        public Nullable<double> Box { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> NetPcs { get; set; }
        public Nullable<double> FNetPcs { get; set; }
        public Nullable<double> FCase { get; set; }
        public Nullable<double> FBox { get; set; }
        public Nullable<double> FPcs { get; set; }
        /// <summary>
        /// PackPer is stored alone, and no quantity or amount below is scaled by it within this
        /// class.
        /// </summary>
        public Nullable<double> PackPer { get; set; }
        /// <summary>
        /// MstRate, Rate, Mrp, RatePerUnit and GRate are separate stored values, and none is
        /// derived from another here. Changing Rate does not touch Amt either.
        /// </summary>
        public Nullable<double> MstRate { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public Nullable<double> RatePerUnit { get; set; }
        public string RateApp { get; set; }
        /// <summary>
        /// RateApp and RateAppOnField are free strings, so any text, including null or empty, is
        /// accepted.
        /// </summary>
        public string RateAppOnField { get; set; }
        public Nullable<double> Amt { get; set; }
        public string Remarks { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> DiscPer { get; set; }
        public Nullable<double> DiscAmt { get; set; }
        public Nullable<double> Disc1Per { get; set; }
        public Nullable<double> Disc1Amt { get; set; }
        public Nullable<double> Disc2Per { get; set; }
        public Nullable<double> Disc2Amt { get; set; }
        public Nullable<double> VatPer { get; set; }
        public Nullable<double> VatAmt { get; set; }
        public Nullable<double> CessPer { get; set; }
        public Nullable<double> CessAmt { get; set; }
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> PMrp { get; set; }
        public Nullable<double> PSaleRate { get; set; }
        /// <summary>
        /// The F-prefixed tax percent/amount fields sit beside SGstPer, CGstPer, IGstPer and their
        /// amounts, but this class does not keep the two sets equal.
        /// </summary>
        public Nullable<double> FSGstPer { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstPer { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstPer { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> FAmt { get; set; }
        /// <summary>
        /// ScmFreePcs and ScmOnSalePcs are plain nullable values, so no free quantity is worked out
        /// from the on-sale quantity here.
        /// </summary>
        public Nullable<double> ScmFreePcs { get; set; }
        public Nullable<double> ScmOnSalePcs { get; set; }
        /// <summary>
        /// Each scheme range is two nullable DateTimes. Nothing checks that ScmFDate precedes
        /// ScmTDate, or that a from-date comes with a to-date, and the same holds for ScmDFDate and
        /// ScmDTDate.
        /// </summary>
        public Nullable<System.DateTime> ScmFDate { get; set; }
        public Nullable<System.DateTime> ScmTDate { get; set; }
        public Nullable<double> ScmDiscPer { get; set; }
        public Nullable<double> ScmDiscAmt { get; set; }
        public Nullable<System.DateTime> ScmDFDate { get; set; }
        public Nullable<System.DateTime> ScmDTDate { get; set; }
        public string SubString { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        public Nullable<double> GRate { get; set; }
    
        /// <summary>
        /// SaleChln is virtual. Setting it does not change SaleChlnId, so the scalar key and the
        /// reference can disagree unless outside code aligns them.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }
    }
}
