using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The e-invoice status of the bills of a range chosen in frmPrintOption: bill numbers
    /// nFInvNo to nTInvNo of series cInvChr (and book nBookId when given) of the screen's Code and
    /// Entry, in the table whose key is KeyField (SaleId: SaleMst, SaleRtnId: SaleRtnMst ...),
    /// each with the IRN, acknowledgement number and date it holds.
    /// </summary>
    public class frmeInvoiceBillStatus : Form
    {
        protected readonly DataGridView grdStatus = new DataGridView();
        protected readonly string cFileName;

        public frmeInvoiceBillStatus(int nFInvNo, int nTInvNo, string cInvChr, int nBookId, string FileName, string KeyField, string Code, string Entry)
            : this(nFInvNo, nTInvNo, cInvChr, nBookId, FileName, KeyField, Code, Entry, "e-Invoice", new string[] { "eInvoiceIrn", "eInvoiceAckNo", "eInvoiceAckDt" })
        {
        }

        protected frmeInvoiceBillStatus(int nFInvNo, int nTInvNo, string cInvChr, int nBookId, string FileName, string KeyField, string Code, string Entry, string cTitle, string[] aStatusCols)
        {
            cFileName = Extension.Tostring(FileName);
            grdStatus.Dock = DockStyle.Fill;
            grdStatus.AllowUserToAddRows = false;
            grdStatus.ReadOnly = true;
            grdStatus.RowHeadersVisible = false;
            grdStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdStatus.DataSource = BillRange(nFInvNo, nTInvNo, cInvChr, nBookId, KeyField, Code, Entry, aStatusCols);
            Controls.Add(grdStatus);
            Text = cTitle + " " + System.IO.Path.GetFileNameWithoutExtension(cFileName);
            Size = new Size(700, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The bills of the range with their key, series, number, date, party and the status columns.
        /// SaleMst numbers its bills InvChr/InvNo/InvDt, the other tables SerialChr/SerialNo/SerialDt.
        /// </summary>
        protected static DataTable BillRange(int nFInvNo, int nTInvNo, string cInvChr, int nBookId, string KeyField, string Code, string Entry, string[] aStatusCols)
        {
            string cKey = Extension.Tostring(KeyField).Trim();
            string cTable = (cKey.EndsWith("Id", StringComparison.OrdinalIgnoreCase) ? cKey.Substring(0, cKey.Length - 2) : cKey) + "Mst";
            string cPre = cTable.ToUpper() == "SALEMST" ? "Inv" : "Serial";
            string strSql = "Select isnull(" + cKey + ",0) " + cKey + ",isnull(" + cPre + "Chr,'') " + cPre + "Chr,isnull(" + cPre + "No,0) " + cPre + "No," + cPre + "Dt,isnull(AccMst.AccName,'') AccName";
            foreach (string cCol in aStatusCols)
            {
                strSql += "," + cTable + "." + cCol;
            }
            strSql += " from " + GlobalVars.gCurDatabase + ".dbo." + cTable + " left join " + GlobalVars.gComDatabase + ".dbo.AccMst on AccMst.AccId = " + cTable + ".AccId"
                + " where isnull(" + cTable + ".Code,'') = @Code And isnull(" + cPre + "No,0) between @FInvNo and @TInvNo And isnull(" + cPre + "Chr,'') = @InvChr";
            List<SqlParameter> lstParam = new List<SqlParameter> { new SqlParameter("@Code", Extension.Tostring(Code)), new SqlParameter("@FInvNo", nFInvNo), new SqlParameter("@TInvNo", nTInvNo), new SqlParameter("@InvChr", Extension.Tostring(cInvChr).Trim()) };
            if (Extension.Tostring(Entry).Trim() != "")
            {
                strSql += " And isnull(" + cTable + ".Entry,'') = @Entry";
                lstParam.Add(new SqlParameter("@Entry", Extension.Tostring(Entry).Trim()));
            }
            if (nBookId > 0)
            {
                strSql += " And isnull(" + cTable + ".BookId,0) = @BookId";
                lstParam.Add(new SqlParameter("@BookId", nBookId));
            }
            strSql += " order by isnull(" + cPre + "No,0)";
            return BaseClass.FillTable(strSql, lstParam);
        }
    }
}
