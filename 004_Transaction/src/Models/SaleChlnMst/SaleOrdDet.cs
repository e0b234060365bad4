/*
 * Entity for one sale order line. SaleChlnMstContext maps it as a required child of SaleOrdMst and
 * as the principal for any challan detail rows that point to it through SaleOrdDetId. Quantities,
 * rates, amounts and tax values are nullable doubles, so any of them may be absent. EF Core fills
 * the navigation properties when the related rows are loaded.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleChlnMst
{
    public class SaleOrdDet
    {
        /// <summary>
        /// Starts SaleChlnDet as an empty list, so code can add challan lines to a new instance, or
        /// loop over them, without a null check.
        /// </summary>
        public SaleOrdDet()
        {
            SaleChlnDet = new List<SaleChlnDet>();
        }

        public int SaleOrdDetId { get; set; }
        /// <summary>
        /// Foreign key behind the SaleOrd navigation; because it is a non-nullable int, every order
        /// line needs a parent order master.
        /// </summary>
        public int SaleOrdId { get; set; }
        public int? ItemId { get; set; }
        public int? SrNo { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        /// <summary>
        /// Stored as text capped at 10 characters by the context, not as a DateTime.
        /// </summary>
        public string ExpDt { get; set; }
        public string Type { get; set; }
        public double? PCase { get; set; }
        public double? Box { get; set; }
        public double? Pcs { get; set; }
        public double? NetPcs { get; set; }
        public double? FNetPcs { get; set; }
        public double? FCase { get; set; }
        public double? FBox { get; set; }
        public double? FPcs { get; set; }
        public double? PackPer { get; set; }
        public double? MstRate { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? RatePerUnit { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amount { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleOrdMst SaleOrd { get; set; }
        /// <summary>
        /// Reverse side of SaleChlnDet.SaleOrdDetId, listing the challan lines that reference this
        /// order line.
        /// </summary>
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }
}
