/*
 * Row type for the SaleChlnDet set in SaleMstContext. Each row belongs to one SaleChlnMst through
 * SaleChlnId and to one SaleOrdDet through SaleOrdDetId, and SaleDet rows point back to it through
 * their own SaleChlnDetId. The context sets its string lengths and datetime columns, and it gives
 * no explicit key, so EF Core uses SaleChlnDetId by naming convention.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleChlnDet
    {
        public SaleChlnDet()
        {
            // The collection starts empty so SaleDet rows can be added to a new instance without a
            // null check. When related rows are loaded, EF Core adds them to this existing
            // collection.
            SaleDet = new HashSet<SaleDet>();
        }

        public long SaleChlnDetId { get; set; }
        public long SaleChlnId { get; set; }
        public global::System.DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public string Entry { get; set; }
        public string ExpDt { get; set; }
        public bool IfSplit { get; set; }
        public bool IfSubPcs { get; set; }
        public string IsPrint { get; set; }
        public global::System.DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public global::System.DateTime? ScmDFDate { get; set; }
        public global::System.DateTime? ScmDTDate { get; set; }
        public global::System.DateTime? ScmFDate { get; set; }
        public global::System.DateTime? ScmTDate { get; set; }
        public long SrlNo { get; set; }
        public string SubString { get; set; }
        public string Type { get; set; }
        public long SaleOrdDetId { get; set; }

        /// <summary>
        /// SaleChlnId and SaleOrdDetId are non-nullable longs, so EF Core treats both parents as
        /// required. A row cannot be saved without a real SaleChlnMst and a real SaleOrdDet to
        /// point at.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
