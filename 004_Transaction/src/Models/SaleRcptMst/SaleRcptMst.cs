/*
 * Holds a sale receipt header whose key, SaleRcptId, is set by SaleRcptMstContext.HasKey and whose
 * lines point back through SaleRcptDet.SaleRcptId.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRcptMst
{
    /// <summary>
    /// Header of a sale receipt slip; its lines are in SaleRcptDet.
    /// </summary>
    public partial class SaleRcptMst
    {
        public SaleRcptMst()
        {
            // Starts empty so lines can be added before the first save and a fresh object never
            // has a null collection.
            SaleRcptDet = new List<SaleRcptDet>();
        }

        public int SaleRcptId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public int? AgentId { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<SaleRcptDet> SaleRcptDet { get; set; }
    }
}
