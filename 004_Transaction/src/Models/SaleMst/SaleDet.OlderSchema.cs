/*
 * Line row type for the SaleDet set in SaleMstContext, and the most linked entity there. It holds
 * four non-nullable foreign keys, to SaleMst, SaleChlnMst, SaleChlnDet and SaleOrdDet, and it owns
 * SaleSubDet rows. All four links are required, so saving a row needs every one of those parents
 * to exist first. Its key is SaleDetId by EF Core convention.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
    public partial class SaleDet
    {
        public SaleDet()
        {
            // The collection starts empty so SaleSubDet rows can be attached before the line is
            // saved. EF Core then sets their SaleDetId from this line's key.
            SaleSubDet = new HashSet<SaleSubDet>();
        }

        public long SaleDetId { get; set; }
        public decimal AmtinBase { get; set; }
        public decimal AmtinCForm { get; set; }
        public decimal BaseRateAmt { get; set; }
        public long ChlCode { get; set; }
        public string ChlChr { get; set; }
        public DateTime? ChlDt { get; set; }
        public long ChlNo { get; set; }
        public long CrCode1 { get; set; }
        public decimal CrediTP1 { get; set; }
        public decimal CrediTP1X { get; set; }
        public DateTime? CrtDate { get; set; }
        public long CrtUserId { get; set; }
        public string DeliveryAt { get; set; }
        public decimal Discount { get; set; }
        public string ExpDt { get; set; }
        public bool ExpTax { get; set; }
        public decimal ExpTerms { get; set; }
        public DateTime? FDate { get; set; }
        public string IsPrint { get; set; }
        public bool IsTaxfree { get; set; }
        public decimal Lot { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? MdfDate { get; set; }
        public long MdfUserId { get; set; }
        public string Mode { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// The pack quantities come in pairs with X-suffixed twins. PackQty1 and PackQty2 and their
        /// twins are decimals. PackQty3 and PackQty3X are longs, so a fraction assigned to them
        /// through an explicit cast is truncated.
        /// </summary>
        public decimal PackQty1 { get; set; }
        public decimal PackQty1X { get; set; }
        public decimal PackQty2 { get; set; }
        public decimal PackQty2X { get; set; }
        public long PackQty3 { get; set; }
        public long PackQty3X { get; set; }
        public long PktsPerBox { get; set; }
        public bool RSFlat { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public decimal RateAppOnFieldAmt { get; set; }
        public decimal RateAppOnFieldPer { get; set; }
        public bool RateAppOnFieldSign { get; set; }
        public bool RateAppSign { get; set; }
        public decimal RateAppValue { get; set; }
        public decimal RateInBase { get; set; }
        public decimal RateInCForm { get; set; }
        public string Remarks { get; set; }
        public DateTime? ScmDFDate { get; set; }
        public DateTime? ScmDTDate { get; set; }
        public DateTime? ScmFDate { get; set; }
        public decimal ScmPer { get; set; }
        public bool ScmSign { get; set; }
        public DateTime? ScmTDate { get; set; }
        public string SubString { get; set; }
        public long SubledCode { get; set; }
        public decimal TQty { get; set; }
        public decimal TRate { get; set; }
        public DateTime? TDate { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// All four of these foreign keys are non-nullable. EF Core therefore configures each
        /// relationship as required and, by default, cascades a delete of any one parent down to
        /// this row.
        /// </summary>
        public long SaleChlnDetId { get; set; }
        public long SaleChlnId { get; set; }
        public long SaleId { get; set; }
        public long SaleOrdDetId { get; set; }

        public virtual SaleChlnDet SaleChlnDet { get; set; }
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleMst Sale { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleSubDet> SaleSubDet { get; set; }
    }
}
