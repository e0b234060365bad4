/*
 * Holds one line of a sale as a plain data object: keys linking it to its SaleMst header and to
 * SaleChln, SaleOrdDet and PurcSubDet rows, quantities and rates, per-line discounts and taxes,
 * scheme and delivery fields, and audit stamps. No property computes or checks another, so every
 * key, percentage and amount is exactly what the caller stored. Totals and tax splits must be
 * worked out by the code that fills or reads these objects.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
  /// <summary>
  /// Every member is an auto-property with a public getter and setter, so instances can be built by
  /// object initializers or by any code that sets properties by name.
  /// </summary>
  public class SaleDet
  {
    /// <summary>
    /// The constructor only prepares the child collection and leaves every scalar at its default: 0
    /// for the int keys and null for each nullable or string field.
    /// </summary>
    public SaleDet()
    {
      // Starting with an empty List means a new line can take sub-detail rows with SaleSubDet.Add
      // without a null check; the public setter can still replace it later, including with null.
      this.SaleSubDet = new List<SaleSubDet>();
    }

    /// <summary>
    /// SaleDetId and SaleId are plain ints, so an unset line reads 0 rather than null, and 0 cannot
    /// be told apart from a stored key of 0.
    /// </summary>
    public int SaleDetId { get; set; }
    public int SaleId { get; set; }
    /// <summary>
    /// These optional keys are null when the line has no such source row; nothing here keeps them
    /// in step with the SaleChln, SaleChlnDet or SaleOrdDet references further down.
    /// </summary>
    public Nullable<int> SaleOrdDetId { get; set; }
    public Nullable<int> SaleChlnDetId { get; set; }
    public Nullable<int> PurcSubDetId { get; set; }
    public Nullable<int> SaleChlnId { get; set; }
    public Nullable<int> SrNo { get; set; }
    public Nullable<int> ItemId { get; set; }
    public Nullable<int> ScreenId { get; set; }
    public Nullable<int> LotId { get; set; }
    public Nullable<int> ItemSubGrpId { get; set; }
    /// <summary>
    /// ExpDt is kept as text, unlike the DateTime? fields below, so no date format is checked when
    /// it is set.
    /// </summary>
    public string ExpDt { get; set; }
    public string Type { get; set; }
    /// <summary>
    /// Quantity fields are doubles, so fractional counts are allowed and nothing stops negative
    /// values.
    /// </summary>
    public Nullable<double> PCase { get; set; }
    public Nullable<double> Box { get; set; }
    public Nullable<double> Pcs { get; set; }
    public Nullable<double> NetPcs { get; set; }
    public Nullable<double> FNetPcs { get; set; }
    public Nullable<double> FCase { get; set; }
    public Nullable<double> FBox { get; set; }
    public Nullable<double> FPcs { get; set; }
    public Nullable<double> PackPer { get; set; }
    public Nullable<double> MstRate { get; set; }
    public Nullable<double> Rate { get; set; }
    public Nullable<double> PRate { get; set; }
    public Nullable<double> PTR { get; set; }
    public Nullable<double> PTS { get; set; }
    public Nullable<double> RatePerUnit { get; set; }
    public Nullable<double> Mrp { get; set; }
    public string RateApp { get; set; }
    public string RateAppOnField { get; set; }
    /// <summary>
    /// Each Per and Amt pair is stored on its own; setting DiscPer does not change DiscAmt. Lifted
    /// nullable arithmetic means that if DiscAmt is null, Amt - DiscAmt is null too, e.g. 100.0 -
    /// null gives null, so readers often need GetValueOrDefault.
    /// </summary>
    public Nullable<double> Amt { get; set; }
    public string Remarks { get; set; }
    public Nullable<double> AddPer { get; set; }
    public Nullable<double> AddAmt { get; set; }
    public Nullable<double> DiscPer { get; set; }
    public Nullable<double> DiscAmt { get; set; }
    public Nullable<double> Disc1Per { get; set; }
    public Nullable<double> Disc1Amt { get; set; }
    public Nullable<double> Disc2Per { get; set; }
    public Nullable<double> Disc2Amt { get; set; }
    public Nullable<double> RateDiff { get; set; }
    public Nullable<double> RateDiffAmt { get; set; }
    public Nullable<double> VatPer { get; set; }
    public Nullable<double> VatAmt { get; set; }
    public Nullable<double> CessPer { get; set; }
    public Nullable<double> CessAmt { get; set; }
    public Nullable<double> CstPer { get; set; }
    public Nullable<double> CstAmt { get; set; }
    public Nullable<double> SGstPer { get; set; }
    public Nullable<double> SGstAmt { get; set; }
    public Nullable<double> CGstPer { get; set; }
    public Nullable<double> CGstAmt { get; set; }
    public Nullable<double> IGstPer { get; set; }
    public Nullable<double> IGstAmt { get; set; }
    public Nullable<double> GAmt { get; set; }
    public Nullable<double> VatGAmt { get; set; }
    public Nullable<double> GstGAmt { get; set; }
    public Nullable<double> PMrp { get; set; }
    public Nullable<double> PSaleRate { get; set; }
    public Nullable<double> FSGstPer { get; set; }
    public Nullable<double> FSGstAmt { get; set; }
    public Nullable<double> FCGstPer { get; set; }
    public Nullable<double> FCGstAmt { get; set; }
    public Nullable<double> FIGstPer { get; set; }
    public Nullable<double> FIGstAmt { get; set; }
    public Nullable<double> FGstGAmt { get; set; }
    public Nullable<double> FAmt { get; set; }
    public Nullable<double> ScmFreePcs { get; set; }
    public Nullable<double> ScmOnSalePcs { get; set; }
    /// <summary>
    /// These four nullable dates form two from/to ranges, and no rule here keeps the start date on
    /// or before the end date.
    /// </summary>
    public Nullable<System.DateTime> ScmFDate { get; set; }
    public Nullable<System.DateTime> ScmTDate { get; set; }
    public Nullable<double> ScmDiscPer { get; set; }
    public Nullable<double> ScmDiscAmt { get; set; }
    public Nullable<System.DateTime> ScmDFDate { get; set; }
    public Nullable<System.DateTime> ScmDTDate { get; set; }
    public string ChlChr { get; set; }
    public Nullable<int> ChlNo { get; set; }
    public Nullable<System.DateTime> ChlDt { get; set; }
    public string OrderNo { get; set; }
    public Nullable<int> OHasteId { get; set; }
    public Nullable<int> DHasteId { get; set; }
    public Nullable<int> AccId { get; set; }
    public Nullable<int> CityID { get; set; }
    public Nullable<int> DAccId { get; set; }
    public Nullable<int> DCityID { get; set; }
    public string DeliveryAt { get; set; }
    public Nullable<int> VehicleId { get; set; }
    public Nullable<double> CurrencyRate { get; set; }
    public Nullable<double> CurrencyAmt { get; set; }
    public Nullable<int> HasteId { get; set; }
    public Nullable<double> Wt { get; set; }
    public Nullable<double> Qty { get; set; }
    public string LocalOgs { get; set; }
    public string Mode { get; set; }
    public string LrNo { get; set; }
    public Nullable<double> LessAmt { get; set; }
    public Nullable<double> NetAmt { get; set; }
    public string SubString { get; set; }
    public Nullable<int> BranchId { get; set; }
    /// <summary>
    /// Audit fields hold user ids and timestamps only; nothing in this class stamps them
    /// automatically.
    /// </summary>
    public Nullable<int> CrtBy { get; set; }
    public Nullable<System.DateTime> CrtDate { get; set; }
    public Nullable<int> MdfBy { get; set; }
    public Nullable<System.DateTime> MdfDate { get; set; }
  
    public string IsPrint { get; set; }
    public Nullable<int> EstimateSaleDetId { get; set; }
    public Nullable<int> Days { get; set; }
    public Nullable<System.DateTime> TDate { get; set; }
    public Nullable<System.DateTime> FDate { get; set; }
    public Nullable<double> GRate { get; set; }
  
    /// <summary>
    /// These virtual references point at related objects; being virtual, a derived type may
    /// override them, and each may be null if the related object was never loaded or set.
    /// </summary>
    public virtual SaleMst Sale { get; set; }
    public virtual SaleChlnMst SaleChln { get; set; }
    public virtual SaleChlnDet SaleChlnDet { get; set; }
    public virtual SaleOrdDet SaleOrdDet { get; set; }
    /// <summary>
    /// Holds this line's sub-detail rows; it is the same list the constructor created unless a
    /// caller replaced it.
    /// </summary>
    public virtual ICollection<SaleSubDet> SaleSubDet { get; set; }
  
  }
}
