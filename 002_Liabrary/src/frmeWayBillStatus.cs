namespace Liabrary
{
    /// <summary>
    /// The e-way bill status of the bills of a range chosen in frmPrintOption: as
    /// frmeInvoiceBillStatus, with the e-way bill number and date each bill holds.
    /// </summary>
    public class frmeWayBillStatus : frmeInvoiceBillStatus
    {
        public frmeWayBillStatus(int nFInvNo, int nTInvNo, string cInvChr, int nBookId, string FileName, string KeyField, string Code, string Entry)
            : base(nFInvNo, nTInvNo, cInvChr, nBookId, FileName, KeyField, Code, Entry, "e-Way Bill", new string[] { "eBillNo", "eBillDt" })
        {
        }
    }
}
