/*
 * Holds one line of a purchase challan: quantities, rates, discount, tax and amount figures for an
 * item, plus audit fields. PurcChlnMstContext maps it to a table. PurcChlnId ties the line to its
 * PurcChlnMst header, and the optional PurcOrdDetId ties it to the order line it came from. The
 * PurcChlnSubDet collection holds per-piece entries under the line. The context ignores Amount and
 * the properties from ManualItemCode to SuppType, so they only carry values in memory.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcChlnMst
{
    public partial class PurcChlnDet
    {
        /// <summary>
        /// Starts PurcChlnSubDet as an empty list so sub-lines can be added straight away.
        /// </summary>
        public PurcChlnDet()
        {
            PurcChlnSubDet = new List<PurcChlnSubDet>();
        }

        public int PurcChlnDetId { get; set; }
        /// <summary>
        /// Non-nullable, so the context treats the link to PurcChlnMst as required: a line cannot
        /// be saved without a header.
        /// </summary>
        public int PurcChlnId { get; set; }
        /// <summary>
        /// Nullable, so a challan line may exist with no order line behind it. When set, it must
        /// match an existing PurcOrdDet key.
        /// </summary>
        public int? PurcOrdDetId { get; set; }
        public int? ItemId { get; set; }
        public int? SrNo { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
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
        /// The context ignores this property, so it is never read from or written to the table. Amt
        /// is a separate, mapped property.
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
        public string ExpDt { get; set; }
        public string Remarks { get; set; }
        public string Type { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Amt { get; set; }
        public double? FAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        /// <summary>
        /// This property and the six after it are ignored by the context. Values set here are lost
        /// once the entity is reloaded.
        /// </summary>
        public string ManualItemCode { get; set; }
        public string ManualItemName { get; set; }
        public string ManualHsnCode { get; set; }
        public double? RtnReason { get; set; }
        public double? ComAmount { get; set; }
        public string ProdNo { get; set; }
        public string SuppType { get; set; }

        /// <summary>
        /// Navigation for PurcChlnId. The context names its constraint
        /// FK_PurcChlnDet_PurcChlnMst_PurcChlnID.
        /// </summary>
        public virtual PurcChlnMst PurcChln { get; set; }
        public virtual PurcOrdDet PurcOrdDet { get; set; }
        /// <summary>
        /// The context sets cascade delete on this relationship, so deleting this line also deletes
        /// these sub-lines.
        /// </summary>
        public virtual ICollection<PurcChlnSubDet> PurcChlnSubDet { get; set; }
    }
}
