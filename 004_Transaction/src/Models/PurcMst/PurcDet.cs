/*
 * Plain entity for one purchase invoice line. It hangs under a PurcMst through PurcId and may
 * point to a PurcChlnDet and a PurcOrdDet. GetPurcMstData loads its PurcSubDet rows with it, and
 * DeletePurcMst deletes them before it. Besides quantities, rates and tax amounts, it carries
 * vehicle, hire, route and delivery fields. All of them are stored as given, and none is computed
 * inside the class.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    /// <summary>
    /// Line of a purchase invoice, optionally taken from a purchase challan or order line.
    /// </summary>
    public partial class PurcDet
    {
        public PurcDet()
        {
            // Starts as an empty List, which keeps sub rows in the order they were added. EF Core
            // adds the rows loaded through ThenInclude into this existing list.
            PurcSubDet = new List<PurcSubDet>();
        }

        /// <summary>
        /// DeletePurcDet checks this key: above 0 means the line already has a stored row, and 0
        /// means it has none yet.
        /// </summary>
        public int PurcDetId { get; set; }
        /// <summary>
        /// Non-nullable, so a line cannot be stored without a header id.
        /// </summary>
        public int PurcId { get; set; }
        /// <summary>
        /// When this is null or 0, ReferencePurcDet skips the challan-line lookup, because a lifted
        /// comparison with null is false.
        /// </summary>
        public int? PurcChlnDetId { get; set; }
        public int? PurcOrdDetId { get; set; }
        /// <summary>
        /// A plain id with no navigation property; the data access layer never reads it.
        /// </summary>
        public int? PrevPurcDetId { get; set; }
        public int? SrNo { get; set; }
        public int? SaleChlnId { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? UnitId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Text rather than a date, so no date parsing or comparison applies to it.
        /// </summary>
        public string ExpDt { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Nullable doubles, so counts may be fractional and unset counts stay null. Arithmetic
        /// with a null count gives null.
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
        public double? Mrp { get; set; }
        public double? GRate { get; set; }
        public double? SaleRate { get; set; }
        public double? Rate { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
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
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public double? FAmt { get; set; }
        /// <summary>
        /// HireRate through HireAmt are separate columns, and nothing in this class ties HireAmt to
        /// HireRate, AdvanceAmt or the other charges.
        /// </summary>
        public double? HireRate { get; set; }
        public double? AdvanceAmt { get; set; }
        public double? LoadUnLoadAmt { get; set; }
        public double? TollChargeAmt { get; set; }
        public double? HireAmt { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public string OrderNo { get; set; }
        public int? AccId { get; set; }
        /// <summary>
        /// CityID and DCityID end in a capital D, unlike the other ids, so code that maps or copies
        /// fields by name must use that exact spelling.
        /// </summary>
        public int? CityID { get; set; }
        public int? DAccId { get; set; }
        public int? DCityID { get; set; }
        public string DeliveryAt { get; set; }
        public int? VehicleId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public int? HasteId { get; set; }
        public int? OHasteId { get; set; }
        public int? DHasteId { get; set; }
        /// <summary>
        /// Wt and Qty are kept apart from the PCase, Box and Pcs counts above, and nothing here
        /// converts between them.
        /// </summary>
        public double? Wt { get; set; }
        public double? Qty { get; set; }
        public string LocalOgs { get; set; }
        public string Mode { get; set; }
        public string LrNo { get; set; }
        public double? LessAmt { get; set; }
        public double? NetAmt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        /// <summary>
        /// Nullable, and nothing in the data access layer fills them.
        /// </summary>
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// ReferencePurcDet fills this on demand. The query in GetPurcMstData does not include it.
        /// </summary>
        public virtual PurcChlnDet PurcChlnDet { get; set; }
        public virtual PurcMst Purc { get; set; }
        public virtual PurcOrdDet PurcOrdDet { get; set; }
        /// <summary>
        /// DeletePurcMst removes these rows explicitly, before the line itself is removed.
        /// </summary>
        public virtual ICollection<PurcSubDet> PurcSubDet { get; set; }
    }
}
