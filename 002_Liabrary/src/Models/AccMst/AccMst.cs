/*
 * Carries one account row: its name and code, group and location ids, contact, tax and bank
 * details, and opening and current balances and limits. Only AccId is non-nullable. Every other
 * number and date reads as null rather than zero when unset, so code that sums or compares them
 * must handle null.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.AccMst
{
    public partial class AccMst
    {
        public int AccId { get; set; }
        public string AccName { get; set; }
        public string FullName { get; set; }
        public string AccCode { get; set; }
        public string AccType { get; set; }
        /// <summary>
        /// Has the same int type as AcGrpMst.AcGrpId and is nullable, so an account can carry no
        /// group.
        /// </summary>
        public int? AcGrpId { get; set; }
        public int? ScheduleId { get; set; }
        public int? AgentId { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        public int? CountryId { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryType { get; set; }
        public string ContactPerson { get; set; }
        public string Refferance { get; set; }
        public string BlockNo { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public string PinCode { get; set; }
        public string PhoneNo { get; set; }
        public string MobNo { get; set; }
        public string eMail { get; set; }
        public string PAN { get; set; }
        public string AdharNo { get; set; }
        public string GSTNo { get; set; }
        /// <summary>
        /// The GST number and its date appear twice, as GSTNo/GstDate and NewGstNo/NewGSTDate, so
        /// both pairs sit side by side on one row.
        /// </summary>
        public DateTime? GstDate { get; set; }
        public string NewGstNo { get; set; }
        public DateTime? NewGSTDate { get; set; }
        public string CSTNo { get; set; }
        public string TinNo { get; set; }
        public string ECCNo { get; set; }
        public string RegNo { get; set; }
        public string Range { get; set; }
        public string Division { get; set; }
        public string CollRate { get; set; }
        public string CollAdd { get; set; }
        public string AcNo { get; set; }
        public string IFSC { get; set; }
        public string Branch { get; set; }
        /// <summary>
        /// Opening and CurBal each have a string beside them (OpCrDr, CurCrDr), and code reading a
        /// balance takes the number and that string together. OpeningUSD has no such string of its
        /// own.
        /// </summary>
        public double? Opening { get; set; }
        public string OpCrDr { get; set; }
        public double? OpeningUSD { get; set; }
        public double? CurBal { get; set; }
        public string CurCrDr { get; set; }
        public double? DrLimit { get; set; }
        public int? DueDays { get; set; }
        public double? Interest { get; set; }
        public double? CommPer { get; set; }
        public double? Share { get; set; }
        public string IsDnd { get; set; }
        public string ApplyTcs { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
