/*
 * Removes the service sale rows linked to the sale selected in the form, first reading their ids
 * and then deleting each one separately.
 */
using Liabrary;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction {
    public partial class frmSaleMst : frmNavigation {


        private void DeleteServiceData() {

            string txtEntry = "SRVC";
            string txtCode = "SRVC";

            using (DataTable dt = new DataTable()) {

                // Matches rows tagged SRVC in both Entry and code whose SaleServiceId equals the
                // current record's SaleId, with isnull treating missing values as empty or zero.
                string sqlstring = $@"select isnull(SaleId,0) SaleId from {Liabrary.GlobalVars.gCurDatabase}.dbo.SaleMst Where isnull(Entry,'') = {BaseClass.v2c(txtEntry, "C")} And isnull(code,'') = {BaseClass.v2c(txtCode, "C")} And isnull(SaleServiceId,0) = {((SaleMst)bindingSource.Current).SaleId.ToInt32()}";

                BaseClass.FillTable(dt, sqlstring);

                // With no matching rows, nothing is deleted.
                foreach (DataRow row in dt.Rows) {

                    int SaleId = row[$"SaleId"].ToInt32();

                    string businessesStr = $"Delete from {Liabrary.GlobalVars.gCurDatabase}.dbo.SaleMst Where isnull(SaleId,0) = {SaleId}";

                    BaseClass.ExecuteSQL(businessesStr);
                }
            }
        }
    }
}
