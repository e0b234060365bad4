/*
 * Deletes the current purchase master off the UI thread, reloads the view, then removes detail
 * rows whose parent id is no longer in the master table. The cleanup runs only after the delete
 * has been awaited, so the just-deleted record's details count as orphans. Dispose releases
 * designer components before the base form.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;
using Liabrary;
using System.Data;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {

        private async void frmLrPayVouMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)

        {
            // Does nothing while either the save or cancel navigator button is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;

            await Task.Run(() =>
            PurcmstService.Delete(Purcmst.PurcId.ToInt32()));



            FillViewTable();

            using (System.Data.DataTable dt = new System.Data.DataTable())
            {
                // A null detail PurcId becomes 0, so it counts as orphaned unless some master id
                // is also 0 or null.
                var lcQry = "Select isnull(PurcDet.PurcDetId,0) PurcDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                               "where isnull(PurcDet.PurcId,0) not in    " +
                               "(Select isnull(PurcMst.PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcMst)";
                BaseClass.FillTable(dt, lcQry);
                // Each orphan gets its own delete statement, and an empty result deletes nothing.
                foreach (DataRow dr in dt.Rows)
                {
                    var zPurcDetId = dr["PurcDetId"].ToInt32();
                    var lcQry1 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + zPurcDetId.ToString() + "";
                    BaseClass.ExecuteSQL(lcQry1);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
