/*
 * Holds one adjustment row of a sale return. SaleRtnId must be set, while AdjBillId and SaleId may
 * be null; when set, SaleRtnMstDataAccessLayer loads them into AdjBill and Sale.
 */
using System;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Amount of a sale return set against one outstanding bill (AdjBillMst).
    /// </summary>
    public partial class SaleRtnAdjDet
    {
        public int SaleRtnAdjDetId { get; set; }
        public int SaleRtnId { get; set; }
        public int? SaleId { get; set; }
        public int? AdjBillId { get; set; }
        /// <summary>
        /// Stored as given; nothing here checks it against the bill's balance.
        /// </summary>
        public double? AdjAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual AdjBillMst AdjBill { get; set; }
        public virtual SaleMst Sale { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
    }
}
