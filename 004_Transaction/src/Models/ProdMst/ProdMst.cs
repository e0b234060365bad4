/*
 * Holds the header of a ProdMst record: entry, code, serial, item, amount, batch and lot values,
 * and audit fields. It also holds the collection of ProdDet lines that belong to it. Each ProdDet
 * points back to its header through its Prod reference and its ProdId value.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.ProdMst
{
    public class ProdMst
    {
        /// <summary>
        /// Starts with an empty list so callers can add lines to ProdDet at once, without a null
        /// check.
        /// </summary>
        public ProdMst()
        {
            ProdDet = new List<ProdDet>();
        }

        public int ProdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public int? ItemGrpId { get; set; }
        public int? ItemId { get; set; }
        public double? Amount { get; set; }
        public double? NetQty { get; set; }
        public int? PrevProdId { get; set; }
        public string BatchNo { get; set; }
        public string LotNo { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// The same lines whose Prod reference points at this header. It is virtual, so a subclass
        /// or proxy can override how it is loaded.
        /// </summary>
        public virtual ICollection<ProdDet> ProdDet { get; set; }
    }
}
