/*
 * Holds one lot with up to ten planning stages. Each stage is stored as five fields: a planning
 * text, a planning date and time, and a completion date and time. LotMstContext maps this class
 * with LotId as key and every stage date as a SQL datetime column.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.LotMst
{
    public partial class LotMst
    {
        public int LotId { get; set; }
        public string LotNo { get; set; }
        /// <summary>
        /// Within a stage the dates are DateTime? but the times are separate strings. A full
        /// stage-1 moment is PlanningDate1 plus the text in PlanningTime1, and nothing here checks
        /// that text for a time format.
        /// </summary>
        public string Planning1 { get; set; }
        public DateTime? PlanningDate1 { get; set; }
        public string PlanningTime1 { get; set; }
        public DateTime? ComplitionDate1 { get; set; }
        public string ComplitionTime1 { get; set; }
        public string Planning2 { get; set; }
        public DateTime? PlanningDate2 { get; set; }
        public string PlanningTime2 { get; set; }
        public DateTime? ComplitionDate2 { get; set; }
        public string ComplitionTime2 { get; set; }
        public string Planning3 { get; set; }
        public DateTime? PlanningDate3 { get; set; }
        public string PlanningTime3 { get; set; }
        public DateTime? ComplitionDate3 { get; set; }
        public string ComplitionTime3 { get; set; }
        public string Planning4 { get; set; }
        public DateTime? PlanningDate4 { get; set; }
        public string PlanningTime4 { get; set; }
        public DateTime? ComplitionDate4 { get; set; }
        public string ComplitionTime4 { get; set; }
        public string Planning5 { get; set; }
        public DateTime? PlanningDate5 { get; set; }
        public string PlanningTime5 { get; set; }
        public DateTime? ComplitionDate5 { get; set; }
        public string ComplitionTime5 { get; set; }
        public string Planning6 { get; set; }
        public DateTime? PlanningDate6 { get; set; }
        public string PlanningTime6 { get; set; }
        public DateTime? ComplitionDate6 { get; set; }
        public string ComplitionTime6 { get; set; }
        public string Planning7 { get; set; }
        public DateTime? PlanningDate7 { get; set; }
        public string PlanningTime7 { get; set; }
        public DateTime? ComplitionDate7 { get; set; }
        public string ComplitionTime7 { get; set; }
        public string Planning8 { get; set; }
        public DateTime? PlanningDate8 { get; set; }
        public string PlanningTime8 { get; set; }
        public DateTime? ComplitionDate8 { get; set; }
        public string ComplitionTime8 { get; set; }
        public string Planning9 { get; set; }
        public DateTime? PlanningDate9 { get; set; }
        public string PlanningTime9 { get; set; }
        public DateTime? ComplitionDate9 { get; set; }
        public string ComplitionTime9 { get; set; }
        /// <summary>
        /// The stages are numbered only in the names; there is no array. Code that walks them must
        /// name each set of fields. An eleventh stage would need five new properties plus two more
        /// HasColumnType lines in LotMstContext.
        /// </summary>
        public string Planning10 { get; set; }
        public DateTime? PlanningDate10 { get; set; }
        public string PlanningTime10 { get; set; }
        public DateTime? ComplitionDate10 { get; set; }
        public string ComplitionTime10 { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
