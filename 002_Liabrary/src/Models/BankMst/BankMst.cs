/*
 * Holds one bank voucher head: entry, code and mode, slip and voucher numbers, the account, the
 * amounts, cheque details and currency. Its detail lines are kept in the BankDet collection.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.BankMst
{
    public partial class BankMst
    {
        public int BankId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
        public int? SlipNo { get; set; }
        public string VoucherChr { get; set; }
        public int? Voucher { get; set; }
        public DateTime? Date { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public double? Amount { get; set; }
        public double? AdjAmt { get; set; }
        public double? UnAdjAmt { get; set; }
        public string AdjBill { get; set; }
        public string AdjBills { get; set; }
        public int? ChqBankId { get; set; }
        public string ChqName { get; set; }
        public int? ChqNo { get; set; }
        public DateTime? ChqDate { get; set; }
        public DateTime? ClrDate { get; set; }
        public int? ChqRtnId { get; set; }
        public int? RtnFromBankId { get; set; }
        public int? CurrencyId { get; set; }
        public string Multi { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// The detail lines of this head; BankDet.Bank is the link back from each line.
        /// </summary>
        public virtual ICollection<BankDet> BankDet { get; set; }

        /// <summary>
        /// Starts BankDet as an empty List, so a new head never has a null collection and lines can
        /// be added at once. Assigning the property later can still replace the collection or set
        /// it to null.
        /// </summary>
        public BankMst()
        {
            this.BankDet = new List<BankDet>();
        }
    }
}
