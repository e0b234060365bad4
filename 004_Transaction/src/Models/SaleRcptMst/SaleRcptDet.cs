/*
 * Holds one receipt line for EF Core: SaleRcptId ties it to its SaleRcptMst header, and AdjBillId,
 * when set, ties it to the AdjBillMst bill. SaleRcptMstContext maps both links. Beside AdjAmt it
 * stores five alike add-or-less slots, their totals, cheque details and audit columns, all as
 * given values that this class does not compute.
 */
using System;

namespace Transaction.Models.SaleRcptMst
{
    /// <summary>
    /// One bill received against in a receipt slip, with its additions and deductions.
    /// </summary>
    public partial class SaleRcptDet
    {
        public int SaleRcptDetId { get; set; }
        /// <summary>
        /// Not nullable, so the line must belong to a receipt. EF Core fills this from the header's
        /// key when the line is saved through SaleRcptMst.SaleRcptDet.
        /// </summary>
        public int SaleRcptId { get; set; }
        /// <summary>
        /// A plain id with no navigation and no relation configured, so EF Core neither loads nor
        /// checks the sale it names.
        /// </summary>
        public int? SaleId { get; set; }
        public int? SlipNo { get; set; }
        public double? AdjAmt { get; set; }
        /// <summary>
        /// First of five slots with identical shape (Caption, Perc, AdLsSign, Amount, AccId,
        /// Formula). RcvdMst has nine such slots with differently named columns, so values cannot
        /// be copied across by name.
        /// </summary>
        public string Fld1Caption { get; set; }
        public double? Fld1Perc { get; set; }
        public string Fld1AdLsSign { get; set; }
        public double? Fld1Amount { get; set; }
        public int? Fld1AccId { get; set; }
        public string Fld1Formula { get; set; }
        public string Fld2Caption { get; set; }
        public double? Fld2Perc { get; set; }
        public string Fld2AdLsSign { get; set; }
        public double? Fld2Amount { get; set; }
        public int? Fld2AccId { get; set; }
        public string Fld2Formula { get; set; }
        public string Fld3Caption { get; set; }
        public double? Fld3Perc { get; set; }
        public string Fld3AdLsSign { get; set; }
        public double? Fld3Amount { get; set; }
        public int? Fld3AccId { get; set; }
        public string Fld3Formula { get; set; }
        public string Fld4Caption { get; set; }
        public double? Fld4Perc { get; set; }
        public string Fld4AdLsSign { get; set; }
        public double? Fld4Amount { get; set; }
        public int? Fld4AccId { get; set; }
        public string Fld4Formula { get; set; }
        public string Fld5Caption { get; set; }
        public double? Fld5Perc { get; set; }
        public string Fld5AdLsSign { get; set; }
        public double? Fld5Amount { get; set; }
        public int? Fld5AccId { get; set; }
        public string Fld5Formula { get; set; }
        public double? AcEfctTotAdd { get; set; }
        public double? AcEfctTotLess { get; set; }
        public double? TotAdd { get; set; }
        public double? TotLess { get; set; }
        public double? OrgTotAdd { get; set; }
        public double? OrgTotLess { get; set; }
        public int? BookId { get; set; }
        /// <summary>
        /// Null means no bill is linked; ReferenceSaleRcptDet loads AdjBill only when this is above
        /// 0.
        /// </summary>
        public int? AdjBillId { get; set; }
        public int? AccId { get; set; }
        public int? BankDetId { get; set; }
        public string Remarks { get; set; }
        public string ChqName { get; set; }
        public int? ChqBankId { get; set; }
        public int? ChqNo { get; set; }
        public DateTime? ChqDate { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleRcptMst SaleRcpt { get; set; }
        public virtual AdjBillMst AdjBill { get; set; }
    }
}
