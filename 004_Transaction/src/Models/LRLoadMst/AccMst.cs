/*
 * Models the account master row that lorry loads, sale challans and sale invoices refer to. It
 * holds one AccId with contact, address, tax registration and balance text, plus ten collections
 * of the documents that point at it. The several SaleChlnMst and SaleMst collections each stand
 * for a different foreign key on those documents, so EF Core loads them correctly only if the
 * model pairs every collection with its own key.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.LRLoadMst
{
    /// <summary>
    /// Account master row, as read by the lorry-load screens: the party, agent and book named on a challan or invoice.
    /// </summary>
    public partial class AccMst
    {
        /// <summary>
        /// All ten collections start empty, so code can add or count documents on a new account
        /// without null checks.
        /// </summary>
        public AccMst()
        {
            LRLoadMst = new HashSet<LRLoadMst>();
            SaleChlnMstAcc = new HashSet<SaleChlnMst>();
            SaleChlnMstAgent = new HashSet<SaleChlnMst>();
            SaleChlnMstBook = new HashSet<SaleChlnMst>();
            SaleChlnMstDAcc = new HashSet<SaleChlnMst>();
            SaleMstAcc = new HashSet<SaleMst>();
            SaleMstAgent = new HashSet<SaleMst>();
            SaleMstBook = new HashSet<SaleMst>();
            SaleMstCreditAcc = new HashSet<SaleMst>();
            SaleMstDAcc = new HashSet<SaleMst>();
        }

        /// <summary>
        /// AccId is the key that other entities point at. AcNo and AccCode are separate text
        /// columns, and this class sets no uniqueness rule on them.
        /// </summary>
        public int AccId { get; set; }
        public string AcNo { get; set; }
        public string AccCode { get; set; }
        public string AccName { get; set; }
        public string AccType { get; set; }
        public string AdharNo { get; set; }
        public string BankName { get; set; }
        /// <summary>
        /// Flags such as BlackList, ISFirm, IsDnd, ShowAc and StopAutoBill are strings, so their
        /// allowed values depend on the code that writes them.
        /// </summary>
        public string BlackList { get; set; }
        public string BlockNo { get; set; }
        public string BookChr { get; set; }
        public string Branch { get; set; }
        public string BrkWhatsAppNo { get; set; }
        public DateTime? CSTDate { get; set; }
        public string CSTNo { get; set; }
        public string CategoryType { get; set; }
        public string CollAdd { get; set; }
        public string CollRate { get; set; }
        public string ContactPerson { get; set; }
        public DateTime? CrtDate { get; set; }
        public string CurCrDr { get; set; }
        public string Division { get; set; }
        public string ECCNO { get; set; }
        /// <summary>
        /// FBlockNo, FLandMark and FStreet form a second set of address parts beside BlockNo,
        /// Street and LandMark, and the two sets are stored separately.
        /// </summary>
        public string FBlockNo { get; set; }
        public string FLandMark { get; set; }
        public string FStreet { get; set; }
        public string FormNo { get; set; }
        public string FullName { get; set; }
        public DateTime? GSTDate { get; set; }
        public string GSTNo { get; set; }
        public string Gender { get; set; }
        public string IFSC { get; set; }
        public string ISFirm { get; set; }
        public string IsDnd { get; set; }
        public string IsPrint { get; set; }
        public string LandMark { get; set; }
        public string LocalOgs { get; set; }
        public DateTime? MdfDate { get; set; }
        public string MobNo { get; set; }
        public string MobNo1 { get; set; }
        /// <summary>
        /// NewGSTNo and NewGSTDate sit beside GSTNo and GSTDate without replacing them, so readers
        /// must choose which pair applies.
        /// </summary>
        public DateTime? NewGSTDate { get; set; }
        public string NewGSTNo { get; set; }
        /// <summary>
        /// OpCrDr, OpCrDrReco, OpCrDrUSD and CurCrDr are strings, not numbers, so any arithmetic on
        /// them needs them parsed first.
        /// </summary>
        public string OpCrDr { get; set; }
        public string OpCrDrReco { get; set; }
        public string OpCrDrUSD { get; set; }
        public string PAN { get; set; }
        public DateTime? PTaxDate { get; set; }
        public string PTaxNo { get; set; }
        public string PhoneNo { get; set; }
        public string PinCode { get; set; }
        public string REGNO { get; set; }
        public string Range { get; set; }
        public string RangeAdd { get; set; }
        public string RdUrd { get; set; }
        public string Refferance { get; set; }
        public string ShowAc { get; set; }
        public DateTime? SrvTaxDate { get; set; }
        public string SrvTaxNo { get; set; }
        public string StopAutoBill { get; set; }
        public string Street { get; set; }
        public string TAN { get; set; }
        public DateTime? TINDate { get; set; }
        public string TINNo { get; set; }
        public string TaxType { get; set; }
        public string WhatsAppNo { get; set; }
        public string eMail { get; set; }

        public virtual ICollection<LRLoadMst> LRLoadMst { get; set; }
        /// <summary>
        /// SaleChlnMst has four navigations back to this class and SaleMst has five. Because they
        /// share a target type, EF Core cannot match them by convention, and each one needs an
        /// explicit inverse.
        /// </summary>
        public virtual ICollection<SaleChlnMst> SaleChlnMstAcc { get; set; }
        public virtual ICollection<SaleChlnMst> SaleChlnMstAgent { get; set; }
        public virtual ICollection<SaleChlnMst> SaleChlnMstBook { get; set; }
        public virtual ICollection<SaleChlnMst> SaleChlnMstDAcc { get; set; }
        public virtual ICollection<SaleMst> SaleMstAcc { get; set; }
        public virtual ICollection<SaleMst> SaleMstAgent { get; set; }
        public virtual ICollection<SaleMst> SaleMstBook { get; set; }
        public virtual ICollection<SaleMst> SaleMstCreditAcc { get; set; }
        public virtual ICollection<SaleMst> SaleMstDAcc { get; set; }
    }
}
