/*
 * Header entity of an unload entry, owning the LRUnLoadDet rows that LRUnLoadMstContext maps as a
 * one-to-many relationship keyed on LRUnLoadId.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.LRUnLoadMst
{
    public class LRUnLoadMst
    {
        public LRUnLoadMst()
        {
            // Starting with an empty list lets callers add details to a new header before saving,
            // without a null check.
            LRUnLoadDet = new List<LRUnLoadDet>();
        }

        /// <summary>
        /// The context has to declare this key explicitly.
        /// </summary>
        public int LRUnLoadId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? HasteId { get; set; }
        public int? THasteId { get; set; }
        public int? PrevLRUnLoadId { get; set; }
        public int? UnitId { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<LRUnLoadDet> LRUnLoadDet { get; set; }
    }
}
