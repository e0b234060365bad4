/*
 * Plain entity for one load header row. LRLoadMstDataAccessLayer reads it together with its
 * LRLoadDet lines, saves the whole graph in one call, and on delete removes the lines before the
 * header.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.LRLoadMst
{
    /// <summary>
    /// Header of a lorry load: the vehicle, driver and route a set of challans and invoices leave on.
    /// </summary>
    public partial class LRLoadMst
    {
        public LRLoadMst()
        {
            // Starts as an empty List so lines can be added to a new header before it is saved,
            // and so DeleteLRLoadMst can loop over LRLoadDet without a null check. A List keeps
            // lines in the order they were added.
            LRLoadDet = new List<LRLoadDet>();
        }

        /// <summary>
        /// GetLRLoadMstData and DeleteLRLoadMst search by this key value. It is not nullable, so a
        /// header built in code starts at 0.
        /// </summary>
        public int LRLoadId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        public string FromChl { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public int? InsCompId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string PolicyName { get; set; }
        public string PolicyNo { get; set; }
        /// <summary>
        /// Amounts are double?, so an unset amount is null rather than 0. C# arithmetic with a null
        /// operand yields null: GrossAmt 100 minus a null LessAmt gives null, not 100.
        /// </summary>
        public double? Amount { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? HasteId { get; set; }
        public int? THasteId { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? AgentId { get; set; }
        public int? PrevLRLoadId { get; set; }
        public int? TransportId { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? InsBalAmt { get; set; }
        public double? GrossAmt { get; set; }
        public double? BalAmt { get; set; }
        public string MonthName { get; set; }
        public string Remarks { get; set; }
        public int? UnitId { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// No data access method sets these four. AddLRLoadMst and UpdateLRLoadMst store whatever
        /// the caller put in them.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// GetLRLoadMstData includes only LRLoadDet, so its query does not fill this navigation.
        /// </summary>
        public virtual AccMst Agent { get; set; }
        public virtual ICollection<LRLoadDet> LRLoadDet { get; set; }
    }
}
