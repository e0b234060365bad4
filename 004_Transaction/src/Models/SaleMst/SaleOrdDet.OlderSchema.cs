/*
 * Row type for the SaleOrdDet set. Each line belongs to one SaleOrdMst through the required
 * SaleOrdId, and SaleChlnDet and SaleDet rows reference it through their SaleOrdDetId.
 * SaleOrdDetId is the key by convention. SaleOrdDetId1 is a separate number that SaleMstContext
 * neither configures nor links.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleOrdDet
    {
        public SaleOrdDet()
        {
            // Both collections start empty so SaleDet and SaleChlnDet rows can be attached to a
            // new line before saving. EF Core then sets their SaleOrdDetId.
            SaleDet = new HashSet<SaleDet>();
            SaleChlnDet = new HashSet<SaleChlnDet>();
        }

        public long SaleOrdDetId { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public string Entry { get; set; }
        public string ExpDt { get; set; }
        public bool IfSplit { get; set; }
        public bool IfSubPcs { get; set; }
        public string IsPrint { get; set; }
        public DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public decimal RateAppOnFieldAmt { get; set; }
        public decimal RateAppOnFieldPer { get; set; }
        public bool RateAppOnFieldSign { get; set; }
        public bool RateAppSign { get; set; }
        public decimal RateAppValue { get; set; }
        public string Remarks { get; set; }
        public long SrlNo { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public long SaleOrdDetId1 { get; set; }
        public long SaleOrdId { get; set; }

        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }
}
