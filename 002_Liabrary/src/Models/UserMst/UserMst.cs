/*
 * Holds one user row: name, password text, group, approval flag, printer choices and in/out times.
 * IsAdmin is a plain bool, so a row built without setting it is not admin. InTime and OutTime are
 * strings, not times.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.UserMst
{
    public partial class UserMst
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string UserPwd { get; set; }
        public bool IsAdmin { get; set; }
        public string ComputerName { get; set; }
        public string BarcodePrinter { get; set; }
        public string DefPrinter { get; set; }
        public int? UserGrpId { get; set; }
        public string IsApprove { get; set; }
        public string InTime { get; set; }
        public string OutTime { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
