/*
 * Holds one account-group row. Only AcGrpId is non-nullable; the address, contact, limit and id
 * columns may all be null.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.AcGrpMst
{
    public partial class AcGrpMst
    {
        public int AcGrpId { get; set; }
        public string AcGrpName { get; set; }
        public string BlockNo { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        public int? AgentId { get; set; }
        public string PhoneNo { get; set; }
        public string MobNo { get; set; }
        public string eMail { get; set; }
        /// <summary>
        /// The limits and interest are double?, so null means no value was stored, which is
        /// distinct from zero.
        /// </summary>
        public double? CrLimit { get; set; }
        public double? DrLimit { get; set; }
        public double? Interest { get; set; }
        public string BlackList { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
