/*
 * Imports bank or cash payment and receipt vouchers from a CSV file the user picks. The clicked
 * button's name sets the voucher mode, the user confirms against the expected column layout, and
 * every row with a book name is read in voucher order. For each row, the book and party accounts
 * come from BaseClass.AddNewAccount. BankMst is then searched for a matching voucher. A new
 * BankMst record and its journal entry are written only when no match exists, so rows already
 * imported are skipped without notice.
 */
using Liabrary;
using Liabrary.Models.Services;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        /// <summary>
        /// The four payment and receipt buttons share this handler. The sender must be a Button,
        /// because its Name is cast and compared in upper case to choose Mode.
        /// </summary>
        private void btnBankPayment_Click(object sender, EventArgs e)
        {
            string Entry = "BANK";
            string Mode = "";
            // If the name matches none of the four, Mode stays empty. ModeName is then empty too,
            // the accounts below fall to the cash and sale branches, and FromAcc and ToAcc stay 0.
            if (Convert.ToString(((Button)sender).Name).ToUpper().Trim() == "BTNBANKPAYMENT")
            {
                Mode = "BVP";
            }
            else if (Convert.ToString(((Button)sender).Name).ToUpper().Trim() == "BTNBANKRECEIPT")
            {
                Mode = "BVR";
            }
            else if (Convert.ToString(((Button)sender).Name).ToUpper().Trim() == "BTNCASHPAYMENT")
            {
                Mode = "CVP";
            }
            else if (Convert.ToString(((Button)sender).Name).ToUpper().Trim() == "BTNCASHRECEIPT")
            {
                Mode = "CVR";
            }

            // TransNo keeps the mode code, such as "BVP". It chooses the posting direction and is
            // passed to the journal. Entry2 is the entry type used by both journal calls.
            string TransNo = Mode;
            string Entry2 = Entry;

            string ModeName = "";
            if (Mode == "CVP")
            {
                ModeName = "Cash Payment";
            }
            else if (Mode == "CVR")
            {
                ModeName = "Cash Receive";
            }
            else if (Mode == "BVP")
            {
                ModeName = "Bank Payment";
            }
            else if (Mode == "BVR")
            {
                ModeName = "Bank Receive";
            }

            // These are the CSV column headers that the loop reads by name, shown so the user can
            // check the file before importing.
            string Format = "BookName AccName VoucherChr Voucher Date SlipNo" + "\n" + "ChqBankName  ChqNo ChqDate ChqName ClrDate " + "\n" + "Amount Remarks";

            // Button2 is the default, so pressing Enter answers No and nothing is imported.
            if (MessageBox.Show(this, "Are you sure to Import " + ModeName + " ? " + "\n" + Format, "Ledger Desk : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string Path1 = "";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.FileName = Application.StartupPath;
                // If the dialog is cancelled, Path1 stays empty, File.Exists returns false, and
                // the handler ends without any message.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    Path1 = ofd.FileName;
                }

                if (File.Exists(Path1) == true)
                {
                    DataTable dtList = BaseClass.GetDataTableFromCsv(Path1, true);
                    // Rows with a blank BookName are dropped. The view is sorted by Voucher, then
                    // VoucherChr, so records are created in voucher order.
                    dtList.DefaultView.RowFilter = "BookName <> ''";
                    dtList.DefaultView.Sort = "Voucher,VoucherChr";
                    // The row count is captured once from the filtered view before the loop
                    // starts.
                    for (int L = 0, loopTo = dtList.DefaultView.Count; L < loopTo; L++)
                    {
                        {
                            string BookName = Extension.Tostring(dtList.DefaultView[L]["BookName"]).Trim().ToUpper();
                            string AccName = Extension.Tostring(dtList.DefaultView[L]["AccName"]).Trim().ToUpper();
                            string ChqBankName = Extension.Tostring(dtList.DefaultView[L]["ChqBankName"]).Trim().ToUpper();
                            int Voucher = Extension.ToInt32(dtList.DefaultView[L]["Voucher"]);
                            string VoucherChr = Extension.Tostring(dtList.DefaultView[L]["VoucherChr"]).Trim();
                            DateTime Date = Extension.ToDateTime(dtList.DefaultView[L]["Date"]);
                            int SlipNo = Extension.ToInt32(dtList.DefaultView[L]["SlipNo"]);
                            int ChqNo = Extension.ToInt32(dtList.DefaultView[L]["ChqNo"]);
                            DateTime ChqDate = Extension.ToDateTime(dtList.DefaultView[L]["ChqDate"]);
                            string ChqName = Extension.Tostring(dtList.DefaultView[L]["ChqName"]).Trim().ToUpper();
                            DateTime ClrDate = Extension.ToDateTime(dtList.DefaultView[L]["ClrDate"]);
                            int AccId = 0;
                            int BookId = 0;
                            // Bank modes file the book under BANK BALANCES, and cash modes under
                            // CASH BALANCE IN HAND. The returned id becomes the book side of the
                            // voucher.
                            if (Mode == "BVP" || Mode == "BVR")
                            {
                                BookId = BaseClass.AddNewAccount(BookName, "BANK", "BANK BALANCES");
                            }
                            else
                            {
                                BookId = BaseClass.AddNewAccount(BookName, "CASH", "CASH BALANCE IN HAND");
                            }

                            // Payments file the party under sundry creditors, and receipts under
                            // sundry debtors.
                            if (Mode == "CVP" || Mode == "BVP")
                            {
                                AccId = BaseClass.AddNewAccount(AccName, "PURCHASE", "SUNDRY CREDITORS FOR GOODS");
                            }
                            else
                            {
                                AccId = BaseClass.AddNewAccount(AccName, "SALE", "SUNDRY DEBTORS");
                            }

                            // Only a positive cheque bank id is stored on the record and named in
                            // the description.
                            int ChqBankId = GetAccId(ChqBankName, "ChqBankName", "ChqBankMst", "ChqBankId");
                            double Amount = Extension.ToDouble(dtList.DefaultView[L]["Amount"]);

                            string AdjBill = "N";

                            string Remarks = Extension.Tostring(dtList.DefaultView[L]["Remarks"]).Trim().ToUpper();

                            using (DataTable dt1 = new DataTable())
                            {
                                string SSQL = "Select isnull(BankId,0) BankId From " + GlobalVars.gCurDatabase + ".dbo.BankMst ";
                                SSQL = SSQL + "Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Mode,'') = " + BaseClass.v2c(Mode, "C") + " ";
                                SSQL = SSQL + "And isnull(Voucher,0) = " + Voucher + " And isnull(VoucherChr,'') = " + BaseClass.v2c(VoucherChr, "C") + " ";
                                // The two "> 0" conditions mean a row with voucher 0 or book id 0
                                // never matches. Such rows are inserted again on every import.
                                SSQL = SSQL + "And isnull(BookId,0) = " + BookId + " And isnull(BookId,0) > 0 And isnull(Voucher,0) > 0";

                                BaseClass.FillTable(dt1, SSQL);

                                // A voucher already on file for this entry, mode, suffix and book
                                // is left untouched, and its CSV row is skipped.
                                if (dt1.Rows.Count == 0)
                                {
                                    Bankmst = new Liabrary.Models.BankMst.BankMst();
                                    Bankmst.Entry = Entry;
                                    Bankmst.Mode = Mode;
                                    Bankmst.Voucher = Voucher;
                                    Bankmst.VoucherChr = VoucherChr;
                                    // A missing slip number falls back to the voucher number. For
                                    // example, voucher 15 with no slip is saved with slip 15.
                                    if (SlipNo == 0)
                                    {
                                        SlipNo = Voucher;
                                    }

                                    Bankmst.SlipNo = SlipNo;
                                    // Dates whose year is 1911 or earlier are left unset on the
                                    // record. Date and ChqDate are still passed unfiltered to
                                    // AddToJournal below.
                                    if (Extension.ToDateTime(Date).Year > 1911)
                                    {
                                        Bankmst.Date = Extension.ToDateTime(Date);
                                    }

                                    Bankmst.BookId = BookId;
                                    if (AccId > 0)
                                    {
                                        Bankmst.AccId = AccId;
                                    }

                                    if (ChqBankId > 0)
                                    {
                                        Bankmst.ChqBankId = ChqBankId;
                                    }

                                    Bankmst.ChqNo = ChqNo;
                                    Bankmst.ChqName = ChqName;
                                    if (Extension.ToDateTime(ChqDate).Year > 1911)
                                    {
                                        Bankmst.ChqDate = ChqDate;
                                    }

                                    if (Extension.ToDateTime(ClrDate).Year > 1911)
                                    {
                                        Bankmst.ClrDate = ClrDate;
                                    }

                                    Bankmst.Amount = Amount;
                                    Bankmst.Remarks = Remarks;
                                    Bankmst.AdjBill = AdjBill;
                                    BankmstService.Create(Bankmst);

                                    // The id is read from the record after Create and keys the
                                    // journal lines written below.
                                    int BankId = Extension.ToInt32(Bankmst.BankId);
                                    // This builds the suffix, a dash and the voucher number. For
                                    // VoucherChr "A" and voucher 12, Dates is "A-12". With no
                                    // suffix, it is just "12".
                                    string Dates = VoucherChr;
                                    Dates = Dates + (Dates != "" ? "-" : "");
                                    Dates = Dates + Extension.Tostring(Extension.ToInt32(Voucher)).Trim();

                                    int FromAcc = 0;
                                    int ToAcc = 0;
                                    // For a payment, the party is FromAcc and the book is ToAcc.
                                    // For a receipt, the two are reversed.
                                    if (TransNo == "CVP" || TransNo == "BVP")
                                    {
                                        FromAcc = Extension.ToInt32(AccId);
                                        ToAcc = Extension.ToInt32(BookId);
                                    }
                                    else if (TransNo == "CVR" || TransNo == "BVR")
                                    {
                                        FromAcc = Extension.ToInt32(BookId);
                                        ToAcc = Extension.ToInt32(AccId);
                                    }

                                    // This puts the number first and the suffix after. Voucher 12
                                    // with suffix "A" gives "12-A".
                                    string TransNo1 = Extension.Tostring(Extension.ToInt32(Voucher)).Trim();
                                    if (VoucherChr != "")
                                    {
                                        TransNo1 = TransNo1 + "-" + VoucherChr;
                                    }

                                    string Header = "";
                                    if (ChqBankId > 0)
                                    {
                                        Header = " Bank:" + ChqBankName;
                                    }

                                    // For example, voucher 12, suffix "A" and cheque bank X give
                                    // "V.No:12-A Bank:X B.No:A-12".
                                    string Descript = "V.No:" + TransNo1 + Header;
                                    if (Dates != "")
                                    {
                                        Descript = Descript + " B.No:" + Dates;
                                    }

                                    // Any journal lines already keyed by this BankId and entry are
                                    // removed first, so each voucher keeps a single set of journal
                                    // lines.
                                    BaseClass.DeleFromJournal(BankId, Entry2);
                                    BaseClass.AddToJournal(BankId, 0, Entry2, TransNo, Extension.ToInt32(Voucher), VoucherChr, Extension.ToDateTime(Date), FromAcc, ToAcc, Extension.ToDouble(Amount), Remarks, Dates, "Liabrary.frmBankEntry", Descript, Extension.Tostring(ChqNo).Trim(), ChqDate, ChqBankId);
                                }
                            }
                        }
                    }

                    // This message is shown once after the loop, however many rows were inserted
                    // or skipped.
                    MessageBox.Show(ModeName + " Transaction Transferred successfully", "Ledger Desk");
                }
            }
        }
    }
}
