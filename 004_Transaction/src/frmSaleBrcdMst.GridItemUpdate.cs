/*
 * Copies the master data of the item chosen in a sale grid row into both the current SaleDet
 * record and that row's cells: pack size, rates, MRP, subgroup and tax percentages. The item's
 * data comes from the rows bound to the item combo cell. VAT/cess and GST percentages apply only
 * when the invoice date falls inside the item's own date windows. GST is split into SGST plus CGST
 * when the buyer's resolved state matches the company state, and charged as IGST otherwise. Each
 * cell is assigned only when its current value differs from the master value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using System.Linq;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// nRow of -1 means the current row; lFromPurcSubDet set to true keeps the record's
        /// existing Rate instead of taking the master sale rate.
        /// </summary>
        private void cboGridItemUpdate(int nRow = -1, bool lFromPurcSubDet = false)
        {
            // Exits without changes while the Save or Cancel navigator button is in its checked
            // state.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.grdPurc.CurrentCell == null)
                return;
            // Setting CurrentCell for an explicit nRow also makes that row the CurrentRow, which
            // later steps rely on when they write through CurrentRow.
            if (nRow == -1)
                nRow = this.grdPurc.CurrentRow.Index;
            else
                this.grdPurc.CurrentCell = this.grdPurc[this.ColPcs.Name, nRow];
            var item = Extension.ToInt32(this.grdPurc.Rows[nRow].Cells[this.ColItemId.Name].Value);
            var comboBoxCell = this.grdPurc.Rows[nRow].Cells[this.ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dataRowView2 = null;
            try
            {
                // SingleOrDefault throws when more than one bound entry shares the ItemId, so the
                // catch falls back to the first match.
                dataRowView2 = comboBoxCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == item).SingleOrDefault();
            }
            catch (Exception ex)
            {
                dataRowView2 = comboBoxCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == item).FirstOrDefault();
            }

            // With no matching item or no current detail record, nothing is updated.
            if (dataRowView2 != null && this.bindingSourceDet.Current != null)
            {
                ((SaleDet)this.bindingSourceDet.Current).ItemId = Extension.ToInt32(dataRowView2["ItemId"]);
                var subGroupId = this.grdPurc.Rows[nRow].Cells[this.ColItemSubGrpId.Name].Value.ToInt32();

                // Rebinds the subgroup column to all subgroups in the current database, ordered by
                // name, with null names and ids read as '' and 0.
                var splist = new DataTable();
                string cQry = "Select isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
                BaseClass.FillTable(splist, cQry);
                this.ColItemSubGrpId.DataSource = splist;
                this.ColItemSubGrpId.ValueMember = "ItemSubGrpId";
                this.ColItemSubGrpId.DisplayMember = "ManufName";

                ((SaleDet)this.bindingSourceDet.Current).PackPer = Extension.ToDouble(dataRowView2["PackPer"]);
                if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColPackPer.Name].Value) != Extension.ToDouble(dataRowView2["PackPer"]))
                    this.grdPurc.Rows[nRow].Cells[this.ColPackPer.Name].Value = Extension.ToDouble(dataRowView2["PackPer"]);

                // The record's RatePerUnit is taken from the master only when that column is
                // shown.
                if (this.ColRatePerUnit.Visible)
                {
                    ((SaleDet)this.bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(dataRowView2["RatePerUnit"]);
                    if (Extension.ToDouble(this.grdPurc.CurrentRow.Cells[this.ColRatePerUnit.Name].Value) != Extension.ToDouble(dataRowView2["RatePerUnit"]))
                        this.grdPurc.CurrentRow.Cells[this.ColRatePerUnit.Name].Value = Extension.ToDouble(dataRowView2["RatePerUnit"]);
                }

                // MstRate always receives the master SaleRate, while Rate does so only when not
                // called with lFromPurcSubDet.
                if (!lFromPurcSubDet) ((SaleDet)this.bindingSourceDet.Current).Rate = Extension.ToDouble(dataRowView2["SaleRate"]);
                // This RatePerUnit cell sync runs whether or not the column is visible.
                if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColRatePerUnit.Name].Value) != Extension.ToDouble(dataRowView2["RatePerUnit"]))
                    this.grdPurc.Rows[nRow].Cells[this.ColRatePerUnit.Name].Value = Extension.ToDouble(dataRowView2["RatePerUnit"]);
                (this.bindingSourceDet.Current as SaleDet).MstRate = Extension.ToDouble(dataRowView2["SaleRate"]);
                // Compared on row nRow but written through CurrentRow, which is the same row after
                // the first step.
                if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColMstRate.Name].Value) != Extension.ToDouble(dataRowView2["SaleRate"]))
                    this.grdPurc.CurrentRow.Cells[this.ColMstRate.Name].Value = Extension.ToDouble(dataRowView2["SaleRate"]);

                ((SaleDet)this.bindingSourceDet.Current).Mrp = Extension.ToDouble(dataRowView2["Mrp"]);
                if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColMrp.Name].Value) != Extension.ToDouble(dataRowView2["Mrp"]))
                    this.grdPurc.Rows[nRow].Cells[this.ColMrp.Name].Value = Extension.ToDouble(dataRowView2["Mrp"]);

                // An item with no positive subgroup id leaves the row's existing subgroup
                // untouched.
                if (Extension.ToInt32(dataRowView2["ItemSubGrpId"]) > 0)
                {
                    (this.bindingSourceDet.Current as SaleDet).ItemSubGrpId = Extension.ToInt32(dataRowView2["ItemSubGrpId"]);
                    if (Extension.ToInt32(this.grdPurc.Rows[nRow].Cells[this.ColItemSubGrpId.Name].Value) != Extension.ToInt32(dataRowView2["ItemSubGrpId"]))
                        this.grdPurc.Rows[nRow].Cells[this.ColItemSubGrpId.Name].Value = Extension.ToInt32(dataRowView2["ItemSubGrpId"]);
                }
                // lPcsDefault1 resets the piece count to 1 on every item update.
                if (lPcsDefault1) (this.bindingSourceDet.Current as SaleDet).Pcs = 1;

                // All five tax percentages on the record are zeroed before the windows are tested,
                // so a date outside both windows leaves zero tax on the SaleDet; matching grid
                // cells are not cleared by this reset.
                var dFmVat = Extension.ToDateTime(dataRowView2["VatFDate"]);
                var dToVat = Extension.ToDateTime(dataRowView2["VatTDate"]);

                var dFmGst = Extension.ToDateTime(dataRowView2["GstFDate"]);
                var dToGst = Extension.ToDateTime(dataRowView2["GstTDate"]);

                ((SaleDet)this.bindingSourceDet.Current).VatPer = 0;
                ((SaleDet)this.bindingSourceDet.Current).CessPer = 0;
                ((SaleDet)this.bindingSourceDet.Current).SGstPer = 0;
                ((SaleDet)this.bindingSourceDet.Current).CGstPer = 0;
                ((SaleDet)this.bindingSourceDet.Current).IGstPer = 0;

                // Both bounds are inclusive: with a window running from the 1st to the 31st, an
                // invoice dated the 31st still gets the item's VAT and cess.
                if (this.txtInvDt.Text.ToDateTime() >= dFmVat && this.txtInvDt.Text.ToDateTime() <= dToVat)
                {
                    ((SaleDet)this.bindingSourceDet.Current).VatPer = Extension.ToDouble(dataRowView2["VatPer"]);
                    if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColVatPer.Name].Value) != Extension.ToDouble(dataRowView2["VatPer"]))
                        this.grdPurc.Rows[nRow].Cells[this.ColVatPer.Name].Value = Extension.ToDouble(dataRowView2["VatPer"]);

                    ((SaleDet)this.bindingSourceDet.Current).CessPer = Extension.ToDouble(dataRowView2["CessPer"]);
                    if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColCessPer.Name].Value) != Extension.ToDouble(dataRowView2["CessPer"]))
                        this.grdPurc.Rows[nRow].Cells[this.ColCessPer.Name].Value = Extension.ToDouble(dataRowView2["CessPer"]);

                }
                // GST is also skipped when lLumSum is set.
                if (this.txtInvDt.Text.ToDateTime() >= dFmGst && this.txtInvDt.Text.ToDateTime() <= dToGst && !lLumSum)
                {
                    // Starts from the company state, so a sale in any mode other than Credit is
                    // treated as within the same state.
                    string cState = Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper();
                    string cMode = "";
                    // Matches only the exact text "Credit" after trimming.
                    if (Extension.Tostring(this.cboMode.Text).Trim() == "Credit")
                    {
                        using (var dtacctmst = new DataTable())
                        {
                            // Looks up the buyer's state by exact account name from txtRefName,
                            // with the name passed through BaseClass.v2c before it is joined into
                            // the query.
                            var qry = "Select isnull(StateMst.StateName,'') StateName From " + GlobalVars.gCurDatabase + ".dbo.AccMst"
                                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                            + " Where isnull(AccMst.AccName,'') = " + BaseClass.v2c(Extension.Tostring(this.txtRefName.Text), "C");
                            BaseClass.FillTable(dtacctmst, qry);
                            // With no matching account, cState keeps the company state.
                            if (dtacctmst.Rows.Count > 0)
                            {
                                cState = Extension.Tostring(dtacctmst.Rows[0]["StateName"]).Trim().ToUpper();
                            }
                        }
                    }
                    // cMode stays empty, so the state comparison alone decides the GST split. For
                    // example, company state KERALA and customer state kerala match after
                    // uppercasing and take SGST plus CGST; any other state, including an empty
                    // name, takes IGST.
                    if (cMode != "SEZ" && cState == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                    {
                        ((SaleDet)this.bindingSourceDet.Current).SGstPer = Extension.ToDouble(dataRowView2["SGstPer"]);
                        if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColSGstPer.Name].Value) != Extension.ToDouble(dataRowView2["SGstPer"]))
                            this.grdPurc.Rows[nRow].Cells[this.ColSGstPer.Name].Value = Extension.ToDouble(dataRowView2["SGstPer"]);

                        ((SaleDet)this.bindingSourceDet.Current).CGstPer = Extension.ToDouble(dataRowView2["CGstPer"]);
                        if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColCGstPer.Name].Value) != Extension.ToDouble(dataRowView2["CGstPer"]))
                            this.grdPurc.Rows[nRow].Cells[this.ColCGstPer.Name].Value = Extension.ToDouble(dataRowView2["CGstPer"]);

                    }
                    else
                    {

                        ((SaleDet)this.bindingSourceDet.Current).IGstPer = Extension.ToDouble(dataRowView2["IGstPer"]);
                        // The IGST branch leaves SGST and CGST at the zero set earlier.
                        if (Extension.ToDouble(this.grdPurc.Rows[nRow].Cells[this.ColIGstPer.Name].Value) != Extension.ToDouble(dataRowView2["IGstPer"]))
                            this.grdPurc.Rows[nRow].Cells[this.ColIGstPer.Name].Value = Extension.ToDouble(dataRowView2["IGstPer"]);

                    }
                }
            }
        }
    }
}
