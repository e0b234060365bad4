/*
 * Holds one detail row under an issue header. It carries integer keys, nullable double quantities
 * and money values, per-line add, discount and tax percent/amount pairs, challan reference fields,
 * audit stamps and two virtual references. The class has no behaviour. Every value is set and read
 * by outside code, and nothing here derives an amount or ties a scalar key to its reference.
 */
namespace Transaction.Models.IssueMst
{
    using System;
    
    public class IssueDet
    {
        /// <summary>
        /// IssueDetId and IssueId are the only non-nullable keys, so a new instance holds 0 for
        /// both until they are assigned.
        /// </summary>
        public int IssueDetId { get; set; }
        public int IssueId { get; set; }
        public Nullable<int> PurcChlnDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> ItemSubGrpId { get; set; }
        /// <summary>
        /// Quantities are Nullable&lt;double&gt;, so null stays distinct from 0. C# lifted
        /// arithmetic yields null when either operand is null: Pcs + FPcs is null if either one is
        /// unset.
        /// </summary>
        public Nullable<double> PCase { get; set; }
        public Nullable<double> Box { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> NetPcs { get; set; }
        public Nullable<double> FNetPcs { get; set; }
        public Nullable<double> FCase { get; set; }
        public Nullable<double> FBox { get; set; }
        public Nullable<double> FPcs { get; set; }
        /// <summary>
        /// Rate and Amt are independent setters, and Amt is not computed from Rate here, so code
        /// that changes one must update the other itself.
        /// </summary>
        public Nullable<double> Rate { get; set; }
        public string RateApp { get; set; }
        public Nullable<double> Amt { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Each Per/Amt pair below is stored side by side with no link: setting DiscPer to 10
        /// leaves DiscAmt as it was.
        /// </summary>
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
        /// <summary>
        /// ChlChr, ChlNo and ChlDt are three separate nullable or string values, and no combined
        /// challan reference is built from them here.
        /// </summary>
        public string ChlChr { get; set; }
        public Nullable<int> ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
    
        /// <summary>
        /// Both references are virtual so a derived class can override them. Assigning PurcChlnDet
        /// does not change PurcChlnDetId, nor the reverse.
        /// </summary>
        public virtual IssueMst Issue { get; set; }
        public virtual PurcChlnDet PurcChlnDet { get; set; }
    }
}
