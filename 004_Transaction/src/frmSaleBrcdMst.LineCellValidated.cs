/*
 * Recalculates one sale detail line after a cell in grdPurc is validated, and can also be called
 * with a null argument to force the same work. It first leaves early when a save or cancel is
 * under way, when the form is in view mode, or when there is no current row. It then drops a
 * trailing empty detail, warns about a repeated item and about an expired batch, and resolves or
 * creates a typed lot. Next it fills in the expiry, rate basis, serial number and scheme free
 * pieces. Finally it runs the configured formulas and the amount, discount, tax and gross chain
 * twice, writing results both to grid cells and to the SaleDet behind bindingSourceDet.Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Every value is written to grdPurc.CurrentRow and to bindingSourceDet.Current alike, so
        /// the method relies on both of them pointing at the same detail line. A null e does two
        /// things: it satisfies the gate before the calculation even outside edit mode, and it
        /// skips the footer total at the end.
        /// </summary>
        private void grdPurc_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Assigned inside the guard block below and read again by the expiry check that
            // follows it, so it must be set before that check runs.
            int nColIdx;
            {
                int nItemId, nCurRow;
                // While the Save or Cancel toolbar button is in its checked state, validation
                // fired by focus leaving the grid changes nothing on the row.
                if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                    return;
                // No current detail, or a form opened in VIEW mode, means there is no editable
                // line to recalculate.
                if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                    return;
                if (grdPurc.CurrentRow == null)
                    return;
                nColIdx = grdPurc.CurrentCell.ColumnIndex;
                // This runs when the binding source and the model's SaleDet list hold the same
                // number of items, validation comes from a row above the last one, and that last
                // grid row is still the grid's new row. In that case the last SaleDet is removed
                // from Salemst.SaleDet. Example: with 5 details, e.RowIndex 2 and row 4 flagged
                // IsNewRow, detail 4 is dropped. A null e never removes anything.
                if (bindingSourceDet.Count == Salemst.SaleDet.Count)
                {
                    var nLastRow = bindingSourceDet.Count - 1;
                    if (e != null && e.RowIndex < nLastRow && ((System.Windows.Forms.DataGridView)grdPurc).Rows[nLastRow].IsNewRow)
                    {
                        var row = ((System.Collections.Generic.IEnumerable<Transaction.Models.SaleMst.SaleDet>)Salemst.SaleDet).LastOrDefault();
                        Salemst.SaleDet.Remove(row);
                    }
                }
                // A read-only item cell is first passed through cboGridItemUpdate(-1, false) and
                // then unlocked, so the item can be chosen again on this row.
                if (grdPurc.CurrentCell.ReadOnly == true && grdPurc.Columns[nColIdx].Name == ((System.Windows.Forms.DataGridViewColumn)ColItemId).Name)
                {
                    cboGridItemUpdate(-1, false);
                    grdPurc.CurrentCell.ReadOnly = false;
                }
                // The duplicate check runs only when lSameItemAlert is on, the validated cell is
                // the item column, and the grid has more than one row. It only shows a message;
                // the repeated item stays on the row and nothing is cleared.
                if (lSameItemAlert == true && grdPurc.Columns[nColIdx].Name == ((System.Windows.Forms.DataGridViewColumn)ColItemId).Name && grdPurc.Rows.Count > 1)
                {
                    nCurRow = grdPurc.CurrentRow.Index;
                    nItemId = Liabrary.Extension.ToInt32(grdPurc.CurrentCell.Value);
                    DataGridViewRow row = null;
                    // SingleOrDefault throws when two or more other rows already carry this item.
                    // The catch then takes the first match instead, so the warning still appears
                    // for a third or later copy of the same item.
                    try
                    {
                        row = ((IEnumerable<DataGridViewRow>)((IEnumerable)grdPurc.Rows).Cast<DataGridViewRow>()).Where(p => Liabrary.Extension.ToInt32(p.Cells[ColItemId.Name].Value) == nItemId && p.Index != nCurRow).SingleOrDefault();
                    }
                    catch (Exception e1)
                    {
                        row = ((IEnumerable<DataGridViewRow>)((IEnumerable)grdPurc.Rows).Cast<DataGridViewRow>()).Where(p => Liabrary.Extension.ToInt32(p.Cells[ColItemId.Name].Value) == nItemId && p.Index != nCurRow).FirstOrDefault();
                    }
                    if (row != null)
                    {
                        MessageBox.Show("This Item already In current transaction", "Sample Traders");
                    }
                }
            }
            // The expiry text is read as two month digits, one separator character and two year
            // digits, and the year digits get a "20" prefix. The alert fires when that month and
            // year is at or before the month of the invoice date in txtInvDt, so a batch that
            // expires in the invoice month is already flagged. Text shorter than five characters
            // makes Substring throw.
            if (grdPurc.Columns[nColIdx].Name == ((System.Windows.Forms.DataGridViewColumn)ColExpDt).Name && grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColExpDt).Name].Value.Tostring().Trim() != "")
            {
                string sExpDate = grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColExpDt).Name].Value.Tostring().Trim();
                var nExpMonth = ((string)sExpDate.Trim().Substring(0, 2)).ToInt32();
                var nExpYear = ("20" + ((string)sExpDate.Trim().Substring(3, 2))).ToInt32();
                if (nExpYear < txtInvDt.Text.ToDateTime().Year || (nExpYear == txtInvDt.Text.ToDateTime().Year && nExpMonth <= txtInvDt.Text.ToDateTime().Month))
                {
                    MessageBox.Show("Expiry date is " + sExpDate, "Expiry date alert");
                }
            }
          // Operator precedence groups this test as (read-only cell in a ZalverioComboColumn) OR
          // null e OR cell in edit mode. Everything from here to the end of the method sits inside
          // this block, including both calculation passes, UpdateValues and the footer total. When
          // the test fails, the row is not recalculated at all.
          if (grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn) || e == null || grdPurc.IsCurrentCellInEditMode)
          {
            // Lot resolution runs only while the lot cell is in edit mode with ColLotId.OpenList
            // false. It takes the edited formatted text, which is not yet the committed cell
            // value, and trims it. Blank text skips the lookup but still reaches the expiry fill
            // below.
            if (grdPurc.IsCurrentCellInEditMode == true && grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColLotId).Name && ColLotId.OpenList == false)
            {
              var sLotNo = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
              if (sLotNo != "")
              {
                // Each pass looks the lot number up in LotMst. If it is missing and the user
                // agrees, the code inserts it, reads the new LotId back, records it through
                // UpdateInCurrent, hands ColLotId to FillCombo, and continues so the repeated
                // lookup can reach the found branch. That branch assigns the id to the detail. A
                // refusal, or any found row, ends the loop.
                while (true)
                {
                  var dtblSr1 = new System.Data.DataTable();
                  // The typed lot number is passed through v2c before being joined into the SQL
                  // text. The lot master is always read from the gComDatabase database.
                  string sql1 = string.Concat("Select isnull(LotId,0) LotId from ", Liabrary.GlobalVars.gComDatabase, ".dbo.LotMst where isnull(LotNo,'') = " + Liabrary.BaseClass.v2c(sLotNo));
                  Liabrary.BaseClass.FillTable(dtblSr1, sql1);
                  if (dtblSr1.Rows.Count == 0)
                  {
                    // Any answer other than Yes exits the loop and leaves the detail's LotId as it
                    // was.
                    if (MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                      break;
                    }
                    string Sql = string.Concat("Insert into ", Liabrary.GlobalVars.gComDatabase, ".dbo.LotMst(LotNo) Values(" + Liabrary.BaseClass.v2c(sLotNo) + ")");
                    Liabrary.BaseClass.ExecuteSQL(Sql);
                    var dtblSr = new System.Data.DataTable();
                    string sql = string.Concat("Select isnull(LotId,0) LotId from ", Liabrary.GlobalVars.gComDatabase, ".dbo.LotMst Where isnull(LotNo,'') = " + Liabrary.BaseClass.v2c(sLotNo) + "" );
                    Liabrary.BaseClass.FillTable(dtblSr, sql);
                    if (dtblSr.Rows.Count > 0)
                    {
                      Liabrary.BaseClass.UpdateInCurrent("LotMst", "LotId", Liabrary.Extension.ToInt32(dtblSr.Rows[0]["LotId"]));
                    }

                    var objU1 = new Liabrary.UnitOfWork();
                    objU1.FillCombo(null, ColLotId, null, null, null);
                    continue;
                  }
                  else
                  {
                    // Only a positive LotId is copied to the current detail. A row whose LotId
                    // maps to 0 through isnull leaves the previous lot in place.
                    if (Liabrary.Extension.ToInt32(dtblSr1.Rows[0]["LotId"]) > 0)
                       ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = Liabrary.Extension.ToInt32(dtblSr1.Rows[0]["LotId"]);
                    }
                  break;
                }
              }
              // When item, item sub-group and lot are all positive and the expiry cell is blank,
              // the expiry is copied from the first matching PurcDet row. That table is in
              // gCurDatabase, not the gComDatabase used for LotMst. With no matching purchase row
              // the expiry stays blank.
              if (Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value) > 0 && Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemSubGrpId).Name].Value) > 0 && grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColLotId).Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColExpDt).Name].Value.Tostring().Trim() == "")
              {
                var dtblSr = new System.Data.DataTable();
                string sql = string.Concat("Select isnull(ExpDt,'') ExpDt from ", Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(ItemId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value).ToString() + " And isnull(ItemSubGrpId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemSubGrpId).Name].Value).ToString() + " And isnull(LotId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColLotId).Name].Value).ToString());
                Liabrary.BaseClass.FillTable(dtblSr, sql);
                if (dtblSr.Rows.Count > 0)
                {
                  ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ExpDt = dtblSr.Rows[0]["ExpDt"].Tostring().Trim();
                  // The expiry is written to both the model and the cell. This keeps later reads
                  // of the ColExpDt cell, including the blank test above on the next validation,
                  // in step with the model.
                  grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColExpDt).Name].Value = dtblSr.Rows[0]["ExpDt"].Tostring().Trim();
                }
              }
            }
            // On a row with an item but a blank rate-applied cell, the cell and model get the
            // header text of the grid column named by m_DefRateAppName. The amount step below
            // matches that text against the RateApp combo. An empty m_DefRateAppName leaves the
            // cell blank.
            if (Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value) > 0 && grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRateApp).Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
            {
              grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRateApp).Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
               ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
            }
            // A row without a serial number is numbered by its position: grid row index 4 becomes
            // SrNo 5. Non-zero numbers already present are kept, even after rows above have been
            // removed.
            if (Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSrNo).Name].Value) == 0)
            {
                 ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSrNo).Name].Value = grdPurc.CurrentRow.Index + 1;
            }
            // Scheme free pieces are recalculated only when the pieces cell itself was validated
            // and holds a positive count. They are computed from the detail's ScmFreePcs and
            // ScmOnSalePcs.
            if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColPcs).Name && Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value) > 0)
            {
              // ScmOnSalePcs passes through ToInt32 before it is widened to double, so any
              // fraction in the on-sale count is dropped from the divisor.
              double nSchFrPcs = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmFreePcs.ToDouble(), nSchPcs = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmOnSalePcs.ToInt32(), nValPcs = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value);
              if (nSchFrPcs > 0 && nValPcs > 0)
              {
                // The free share is rounded to two places and then floored to whole pieces.
                // Example: a 1-free-per-10 scheme with 25 pieces gives 25 * 1 / 10 = 2.5, which
                // floors to 2. With 29 pieces, 2.9 also floors to 2.
                double nFPcs = System.Math.Floor(System.Math.Round(nValPcs * nSchFrPcs / nSchPcs, 2)).ToDouble();
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FPcs = nFPcs;
              }
            }

            // These are per-item conversion factors taken from the item combo's row for this
            // ItemId. They stay 0 when no item is chosen or the item is absent from the combo's
            // list. nNetPerItem and nPcsPerBox feed the net-piece totals and the NetPcs-based
            // amounts, and nCessPer decides later whether cess is worked out from a percentage.
            double nNetPerItem = 0, nPcsPerBox = 0, nBoxPerCase = 0, nCessPer = 0;
            if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0 && Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value) > 0)
            {
                int nItemId = grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value.ToInt32();
                var rCellCombo = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name] as DataGridViewComboBoxCell);
                DataRowView dr = null;
                try
                {
                    // SingleOrDefault throws if the combo list holds the ItemId more than once;
                    // the catch then takes the first such row.
                    dr = ((IEnumerable<DataRowView>)((IEnumerable)rCellCombo.Items).Cast<DataRowView>()).Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
                }
                catch (Exception e1)
                {
                    dr = ((IEnumerable<DataRowView>)((IEnumerable)rCellCombo.Items).Cast<DataRowView>()).Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
                }

                if (dr != null)
                {
                    nNetPerItem = Liabrary.Extension.ToDouble(dr["NetPcs"]);
                    nPcsPerBox = Liabrary.Extension.ToDouble(dr["PcsPerBox"]);
                    nBoxPerCase = Liabrary.Extension.ToDouble(dr["BoxPerCase"]);
                    nCessPer = Liabrary.Extension.ToDouble(dr["SpCessPer"]);
                }
            }
            string sColName = "";
            if (grdPurc.CurrentCell != null)
            {
                sColName = grdPurc.CurrentCell.OwningColumn.Name;
            }
            // Net pieces are recomputed only when the NetPcs column is visible and the validated
            // cell is the item cell or one of the paid or free case, box or pieces cells.
            if (sColName != "" && ((System.Windows.Forms.DataGridViewBand)ColNetPcs).Visible)
            {
                if (sColName == ((System.Windows.Forms.DataGridViewColumn)colPCase).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColItemId).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColBox).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColPcs).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColFBox).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColFCase).Name || sColName == ((System.Windows.Forms.DataGridViewColumn)ColFPcs).Name)
                {
                    double nPCase = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colPCase).Name].Value), nPBox = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColBox).Name].Value), nFCase = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFCase).Name].Value), nFBox = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFBox).Name].Value), nPPcs = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value), nFPcs = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFPcs).Name].Value);
                    // Net pieces equal cases times NetPcs per case, plus boxes times PcsPerBox,
                    // plus loose pieces. Example: with NetPcs 24, PcsPerBox 6, 2 cases, 3 boxes
                    // and 5 pieces, the result is 48 + 18 + 5 = 71.
                    grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value = Math.Round(nNetPerItem * nPCase + nPcsPerBox * nPBox + nPPcs, 2);
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).NetPcs = Math.Round(nNetPerItem * nPCase + nPcsPerBox * nPBox + nPPcs, 2);
                    // Free net pieces are rewritten only when some free quantity is positive.
                    // Otherwise FNetPcs keeps whatever it held before.
                    if (nFPcs > 0 || nFCase > 0 || nFBox > 0)
                    {
                        grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFNetPcs).Name].Value = Math.Round(nNetPerItem * nFCase + nPcsPerBox * nFBox + nFPcs, 2);
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FNetPcs = Math.Round(nNetPerItem * nFCase + nPcsPerBox * nFBox + nFPcs, 2);
                    }
                }
            }
            // sCalcColAmt ends up holding the target column of the last NOCHANGE formula. j counts
            // passes of the do-while, which always runs exactly twice. On the second pass, formula
            // inputs and cell reads such as colAmt, ColAddAmt and the tax cells see the values
            // written during the first pass.
            string sCalcColAmt = "";
            int j = 0;

            do
            {
                // Each aFormulas entry gives a target column name in Item1 and a formula in Item3;
                // Item2 is not read here. Entries are applied in list order, so a later formula
                // sees cells written by an earlier one.
                foreach (Tuple<string, string, string> sV in aFormulas)
                {
                    string sFormula = sV.Item3.Trim();
                    // Each #name# placeholder is replaced in turn by a number fixed to six
                    // decimals. Names starting with txt read the form's ZalverioTextBox of that
                    // name, and other names read the current row's cell of that column. Example:
                    // "#Qty#*#Rate#" with 3 and 10 becomes "3.000000*10.000000". The loop stops
                    // once Between returns an empty name.
                    while (true)
                    {
                        string sVar = sFormula.Between("#", "#").Trim();
                        if (sVar == "")
                        {
                            break;
                        }
                        string sValue = "";
                        if (sVar.Left(3) == "txt")
                        {
                            sValue = ((Liabrary.ZalverioTextBox)this.Controls[sVar]).Text.ToDouble().ToString("0.000000");
                        }
                        else
                        {
                            sValue = grdPurc.CurrentRow.Cells[sVar].Value.ToDouble().ToString("0.000000");
                        }
                        // The replacement is built from the untrimmed text between the markers, so
                        // a placeholder written with spaces is still matched exactly. Only the
                        // name used for the value lookup above was trimmed.
                        sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sValue);
                    }
                    // A target column formatted N0 always takes this first branch and has its
                    // formula evaluated, so such a column is never recorded in sCalcColAmt.
                    if (Liabrary.Extension.Tostring(grdPurc.Columns[sV.Item1].DefaultCellStyle.Format).Trim() == "N0")
                    {
                        var nValue = Liabrary.BaseClass.Evaluate(sFormula).ToDouble();
                        grdPurc.CurrentRow.Cells[sV.Item1].Value = nValue;
                    }
                    else if (sFormula != "NOCHANGE")
                    {
                        var nValue = Liabrary.BaseClass.Evaluate(sFormula).ToDouble();
                        grdPurc.CurrentRow.Cells[sV.Item1].Value = nValue;
                    }
                    else if (sFormula == "NOCHANGE")
                    {
                        sCalcColAmt = sV.Item1;
                    }
                }
                int nCurRow = grdPurc.CurrentRow.Index;

                string sRateApp = Liabrary.Extension.Tostring(grdPurc.Rows[nCurRow].Cells[((System.Windows.Forms.DataGridViewColumn)ColRateApp).Name].Value).Trim();

                // The row's rate-applied text is matched, ignoring case, against the RateApp
                // entries of its own combo cell. The matching entry's FldName names the quantity
                // column that the rate is charged on.
                var rCell = (grdPurc.Rows[nCurRow].Cells[((System.Windows.Forms.DataGridViewColumn)ColRateApp).Name] as DataGridViewComboBoxCell);
                DataRowView dr = null;
                try
                {
                    // SingleOrDefault throws on a repeated RateApp entry; the catch falls back to
                    // the first match. With no match, dr stays null, nValue1 stays 0, and the
                    // amount comes only from whatever the colAmt cell already holds.
                    dr = ((IEnumerable<DataRowView>)((IEnumerable)rCell.Items).Cast<DataRowView>()).Where(p => (Liabrary.Extension.Tostring(p.Row["RateApp"]).Trim().ToUpper() == sRateApp.ToUpper())).SingleOrDefault();
                }
                catch (Exception e1)
                {
                    dr = ((IEnumerable<DataRowView>)((IEnumerable)rCell.Items).Cast<DataRowView>()).Where(p => (Liabrary.Extension.Tostring(p.Row["RateApp"]).Trim().ToUpper() == sRateApp.ToUpper())).FirstOrDefault();
                }

                double nValue1 = 0;

                if (dr != null)
                {
                    string sValueField = Liabrary.Extension.Tostring(dr["FldName"]).Trim().ToUpper();
                    // nOnValue is the divisor for "rate per so many units". It is taken from
                    // RatePerUnit only when that column is shown, and a zero is treated as 1.
                    // Example: RatePerUnit 12, 24 pieces and rate 60 give 24 / 12 * 60 = 120.
                    double nOnValue = 1;
                    if (((System.Windows.Forms.DataGridViewBand)ColRatePerUnit).Visible)
                    {
                        nOnValue = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RatePerUnit.ToDouble();
                    }
                    if (nOnValue == 0)
                        nOnValue = 1;

                    double nRate = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value);
                        int nItemId = Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name].Value);
                        double nCess = 0;
                  
                        // The item's SpCessPer is looked up again for nCess. In the quantity
                        // branches it is multiplied by the quantity rather than by an amount, so
                        // cess there is charged per unit.
                        if (nItemId > 0)
                    {
                        var rItmCell = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[((System.Windows.Forms.DataGridViewColumn)ColItemId).Name] as DataGridViewComboBoxCell);
                    
                        DataRowView dr1 = null;
                        try
                        {
                            dr1 = ((IEnumerable<DataRowView>)((IEnumerable)rItmCell.Items).Cast<DataRowView>()).Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
                        }
                        catch (Exception e1)
                        {
                            dr1 = ((IEnumerable<DataRowView>)((IEnumerable)rItmCell.Items).Cast<DataRowView>()).Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
                        }

                        if (dr1 != null)
                        {
                            nCess = Liabrary.Extension.ToDouble(dr1["SpCessPer"]);
                        }
                    }

                    // Case-based pricing applies when FldName names the paid-case column and a
                    // positive case count is entered. The model's Amt is cases / nOnValue * rate,
                    // and nValue1 is the same product for the free cases. RateAppOnField records
                    // the case column's DataPropertyName.
                    if (sValueField == ((System.Windows.Forms.DataGridViewColumn)colPCase).Name.ToUpper() && Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colPCase).Name].Value) > 0)
                    {
                      ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateAppOnField = ((System.Windows.Forms.DataGridViewColumn)colPCase).DataPropertyName.Tostring();
                      nValue1 = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFCase).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                       ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colPCase).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                       if (nCess > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nCess * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colPCase).Name].Value), 2);
                        }
                        // With NetPcs shown, the case rate is spread over the pieces in a case.
                        // Example: rate 480, 24 per case and 71 net pieces give 480 / 24 * 71 =
                        // 1420.
                        if (((System.Windows.Forms.DataGridViewBand)ColNetPcs).Visible)
                        {
                            grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value = Math.Round(nRate / nNetPerItem * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value), 2);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Math.Round(nRate / nNetPerItem * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value), 2);
                        }
                    }
                    else if (sValueField == ((System.Windows.Forms.DataGridViewColumn)ColBox).Name.ToUpper() && Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColBox).Name].Value) > 0)
                    {
                        // Box-based pricing follows the same pattern as the case branch, but here
                        // the colAmt cell is written directly as boxes / nOnValue * rate. Example:
                        // 4 boxes at rate 120 with nOnValue 1 gives 480.
                        if (nCess > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nCess * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColBox).Name].Value), 2);
                        }
                           ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateAppOnField = ((System.Windows.Forms.DataGridViewColumn)ColBox).DataPropertyName.Tostring().Trim();
                        grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColBox).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        nValue1 = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFBox).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        if (((System.Windows.Forms.DataGridViewBand)ColNetPcs).Visible)
                        {
                            // With NetPcs shown, the box rate is divided by PcsPerBox and applied
                            // to the net pieces. Example: rate 120, 6 per box and 71 net pieces
                            // give 20 * 71 = 1420.
                            grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value = Math.Round(nRate / nPcsPerBox * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value), 2);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Math.Round(nRate / nPcsPerBox * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value), 2);
                        }
                    }
                    else if (sValueField == ((System.Windows.Forms.DataGridViewColumn)ColPcs).Name.ToUpper() && Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value) != 0)
                    {
                        // Pieces pricing uses a non-zero test instead of a positive one, so a
                        // negative piece count is also priced. That makes the amount and cess
                        // negative.
                        if (nCess > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nCess * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value), 2);
                        }
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateAppOnField = ((System.Windows.Forms.DataGridViewColumn)ColPcs).DataPropertyName.Tostring().Trim();
                        grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        nValue1 = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        
                    }
                    else if (sValueField == ((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name.ToUpper() && Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value) > 0)
                    {
                        // NetPcs pricing charges the rate on the net piece total, and nValue1 is
                        // charged on the free net pieces. No per-unit-factor override applies in
                        // this branch.
                        if (nCess > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nCess * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value), 2);
                        }
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateAppOnField = ((System.Windows.Forms.DataGridViewColumn)ColNetPcs).DataPropertyName.Tostring().Trim();
                        grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColNetPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        nValue1 = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFNetPcs).Name].Value) / nOnValue * Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColRate).Name].Value), 2);
                        
                    }
                }
                // From here on, the colAmt cell is the amount used for the line: the model's Amt
                // is replaced by the cell value. FAmt takes the free-goods amount before any
                // inclusive-tax reduction.
                double nAmt = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value);
            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = nAmt;
            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FAmt = nValue1;
            // Add-on charge: whichever of amount or percent was edited drives the other. Editing
            // AddAmt 50 on an amount of 1000 sets AddPer 5, and AddPer 2.5 on 1000 gives AddAmt
            // 25. A non-positive amount or add value sets the partner field to 0.
            if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColAddAmt).Name)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColAddAmt).Name].Value);
                    if (nV > 0 && nAmt > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = Math.Round(nV * 100 / nAmt, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = 0;
                    }
                }
                else
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColAddPer).Name].Value), 2);
                    if (nAmt > 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = 0;
                    }
                }
                // The first discount pairs amount and percent in the same way but accepts any
                // non-zero value, so a negative discount also converts. Example: DiscPer 10 on
                // 1000 gives DiscAmt 100.
                if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColDiscAmt).Name)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDiscAmt).Name].Value);
                    if (nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round(nV * 100 / nAmt, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                }
                else
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDiscPer).Name].Value), 2);
                    if (nAmt != 0 && nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                }
                // The second discount is taken on the amount already reduced by the first discount
                // read back from the model. Example: amount 1000, DiscAmt 100 and Disc1Per 5 give
                // (1000 - 100) * 5 / 100 = 45. When neither branch applies, Disc1Amt and Disc1Per
                // are left as they were.
                double nDisc1Per = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc1Per).Name].Value), nDisc1Amt = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc1Amt).Name].Value);
                if (nDisc1Per != 0 && grdPurc.CurrentCell.OwningColumn.Name != ((System.Windows.Forms.DataGridViewColumn)ColDisc1Amt).Name)
                {
                    if (nAmt != 0 && nDisc1Per != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round((nAmt - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt))) * nDisc1Per / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                }
                else if (nDisc1Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColDisc1Amt).Name)
                {
                    if (nDisc1Amt != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round((nDisc1Amt * 100 / (nAmt - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt)))), 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                }
                // The third discount is taken after both earlier discounts. Continuing the
                // example, Disc2Per 2 gives (1000 - 100 - 45) * 2 / 100 = 17.1.
                double nDisc2Per = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc2Per).Name].Value), nDisc2Amt = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc2Amt).Name].Value);
                if (nDisc2Per != 0 && grdPurc.CurrentCell.OwningColumn.Name != ((System.Windows.Forms.DataGridViewColumn)ColDisc2Amt).Name)
                {
                    if (nAmt != 0 && nDisc2Per != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round((nAmt - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt))) * nDisc2Per / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }
                }
                else if (nDisc2Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColDisc2Amt).Name)
                {
                    if (nDisc2Amt != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round((nDisc2Amt * 100 / (nAmt - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt)))), 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                }
                // The taxable value is the amount plus the add-on less all three discounts.
                // Continuing the example with AddAmt 25: 1000 + 25 - (100 + 45 + 17.1) = 862.9.
                nAmt = Math.Round(nAmt + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt) - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt)), 2);
                // Unless lFreePcsGst is set, the free-goods amount is zeroed here, so FSGstAmt,
                // FCGstAmt and FIGstAmt all come out 0 below.
                if (!lFreePcsGst)
                    nValue1 = 0;
                // With tax-inclusive pricing, the taxable value is first divided by (100 + VAT% +
                // cess%) / 100. When any GST rate is present, it is then divided again by (100 +
                // SGST% + CGST% + IGST%) / 100. Example: 1180 with SGST 9 and CGST 9 and no VAT or
                // cess becomes 1180 / 1.18 = 1000. The free amount is reduced only in the GST
                // step.
                if (lInclusiveVat == true && nAmt > 0)
                {
                    double nGridTotal = (100 + (Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColVatPer).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCessPer).Name].Value))) / 100;
                    nAmt = Math.Round(nAmt / nGridTotal, 2);
                    if (Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSGstPer).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCGstPer).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColIGstPer).Name].Value) > 0)
                    {
                        nGridTotal = (100 + (Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSGstPer).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCGstPer).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColIGstPer).Name].Value))) / 100;
                        nAmt = Math.Round(nAmt / nGridTotal, 2);
                        nValue1 = Math.Round(nValue1 / nGridTotal, 2);
                    }
                }
                // VAT is left alone when a NOCHANGE formula targets the VAT amount column.
                // Otherwise the edited one of VAT amount or percent drives the other, based on the
                // taxable value.
                if (sCalcColAmt != ((System.Windows.Forms.DataGridViewColumn)ColVatAmt).Name)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColVatAmt).Name)
                    {
                        var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColVatAmt).Name].Value);
                        if (nV != 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Math.Round(nV * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColVatPer).Name].Value), 2);
                        if (nAmt != 0 && nV != 0)
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = Math.Round(nAmt * nV / 100, 2);
                        }
                        else
                        {
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }
                }

                // Percentage cess is handled only when the item has no SpCessPer. For items that
                // do have one, CessAmt keeps the per-unit value set in the quantity branch above.
                if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColCessAmt).Name && nCessPer == 0)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCessAmt).Name].Value);
                    if (nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Math.Round(nV * 100 / nAmt, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                    }
                }
                else if (nCessPer == 0)
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCessPer).Name].Value), 2);
                    if (nAmt != 0 && nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = 0;
                    }
                }
                // GST percentages are derived and rounded to three places and amounts to two.
                // Example: taxable 1000 at SGST 9 gives SGstAmt 90. Editing an amount cell
                // recomputes only the percent and leaves the matching free-goods GST amount as it
                // was.
                if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColSGstAmt).Name)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSGstAmt).Name].Value);
                    if (nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(nV * 100 / nAmt, 3);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                }
                else
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSGstPer).Name].Value), 3);
                    if (nAmt != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                    }
                    // Free-goods GST applies the same rate to nValue1, which is non-zero only when
                    // lFreePcsGst is set and a free quantity was priced.
                    if (nValue1 != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FSGstAmt = Math.Round(nValue1 * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FSGstAmt = 0;
                    }
                }
                // CGST mirrors the SGST step, both for the paid amount and for the free-goods
                // amount.
                if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColCGstAmt).Name)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCGstAmt).Name].Value);
                    if (nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round(nV * 100 / nAmt, 3);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                }
                else
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCGstPer).Name].Value), 3);
                    if (nAmt != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                    }
                    if (nValue1 != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FCGstAmt = Math.Round(nValue1 * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FCGstAmt = 0;
                    }
                }
                // IGST mirrors the SGST step as well.
                if (grdPurc.CurrentCell.OwningColumn.Name == ((System.Windows.Forms.DataGridViewColumn)ColIGstAmt).Name)
                {
                    var nV = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColIGstAmt).Name].Value);
                    if (nV != 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(nV * 100 / nAmt, 3);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                }
                else
                {
                    double nV = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColIGstPer).Name].Value), 3);
                    if (nAmt != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                    }
                    if (nValue1 != 0 && nV > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FIGstAmt = Math.Round(nValue1 * nV / 100, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).FIGstAmt = 0;
                    }
                }
                // The VAT and GST base cells both receive the same final taxable value.
                grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColVatGAmt).Name].Value = nAmt;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = nAmt;
                grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColGstGAmt).Name].Value = nAmt;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = nAmt;
                double nGAmt = 0;
                // With inclusive pricing, tax is already inside colAmt, so the gross adds only the
                // add-on and takes off the discounts. Otherwise it also adds the VAT, cess, paid
                // and free-goods GST amounts read from the row's cells.
                if (lInclusiveVat == true)
                {
                    nGAmt = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColAddAmt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDiscAmt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc1Amt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc2Amt).Name].Value), 2);
                }
                else
                {
                    nGAmt = Math.Round(Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)colAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColVatAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCessAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColSGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColCGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColIGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFSGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFCGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColFIGstAmt).Name].Value) + Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColAddAmt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDiscAmt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc1Amt).Name].Value) - Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColDisc2Amt).Name].Value), 2);
                }
                grdPurc.CurrentRow.Cells[((System.Windows.Forms.DataGridViewColumn)ColGAmt).Name].Value = nGAmt;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = nGAmt;
                // After the second pass the loop ends, so every formula and amount is computed
                // exactly twice per validation.
                j += 1;
            }
            while (j < 2);
            // UpdateValues always runs once the calculation passes finish. The footer total
            // follows only when the method was raised by a real cell event rather than called with
            // a null argument.
            UpdateValues();
            if (e != null)
            {
                CallFooterTotal();
            }
        }
    }
    }
}
