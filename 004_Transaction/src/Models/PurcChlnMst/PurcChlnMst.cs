/*
 * Holds the header of a purchase challan: challan number and date, party, agent, transport,
 * currency, LR details, and header totals for amounts, discounts and taxes. It also holds the
 * PurcChlnDet lines that point back to it through PurcChlnId. The context ignores StationId,
 * Custom and Backup, so those values live only in memory. All other properties map to columns of
 * the same name.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcChlnMst
{
    public partial class PurcChlnMst
    {
        /// <summary>
        /// A List, as in the other headers, so the lines the detail grid adds are kept in it.
        /// </summary>
        public PurcChlnMst()
        {
            // Each PurcChlnDet added here gets this header's key as its PurcChlnId when the
            // context saves the graph.
            PurcChlnDet = new List<PurcChlnDet>();
        }

        /// <summary>
        /// The primary key. The context gives its constraint an explicit name instead of relying on
        /// convention.
        /// </summary>
        public int PurcChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public string FromOrdChl { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        /// <summary>
        /// Ignored by the context: it is never loaded from or saved to the header table.
        /// </summary>
        public int? StationId { get; set; }
        public string Remarks { get; set; }
        public int? TransportId { get; set; }
        public int? DriverId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        /// <summary>
        /// Stored as given. No code here derives it from the T-prefixed totals or from the lines.
        /// </summary>
        public double? NetAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        public string RdUrd { get; set; }
        public string eBillNo { get; set; }
        public DateTime? eBillDt { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        /// <summary>
        /// Custom and Backup are both ignored by the context, so they only carry values within one
        /// session.
        /// </summary>
        public bool? Custom { get; set; }
        public bool? Backup { get; set; }
        public string TaxType { get; set; }

        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }
}
