/*
 * Holds one insurance-policy row: insurer, policy name and number, start and end dates, amount and
 * deduction percent. Only InsCompId is required.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.InsCompMst
{
    public partial class InsCompMst
    {
        public int InsCompId { get; set; }
        public string InsCompName { get; set; }
        public string PolicyName { get; set; }
        public string PolicyNo { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? EndDate { get; set; }
        public double? Amount { get; set; }
        public double? DeductionPer { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
