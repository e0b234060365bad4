/*
 * Builds a filtered sales summary of items and shows it in the inherited report grid. On load, the
 * lookup combos are bound to master tables and the date fields default to the financial year.
 * btnShow_Click then turns each filter control into an SQL condition, runs one grouped query over
 * sale detail rows, and splits each row's total pieces into whole cases, whole boxes and loose
 * pieces. It finishes by registering sum columns and title rows with the RepOptions base and
 * binding the table to gridControl1. The id-list fields and the two dates are rewritten on every
 * click, so they only reflect the latest run.
 */
using Liabrary;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace Reports
{
    public partial class RepSaleItemSumm : RepOptions
    {
        /// <summary>
        /// Holds the latest GetIds result for cboItemGrpId; an empty string means no group filter
        /// is applied.
        /// </summary>
        private string ItemGrpIds = "";
        private string AreaIds = "";
        private string AgentIds = "";
        private string CityIds = "";
        private string BookIds = "";
        /// <summary>
        /// Set on load and again on each show from the date text boxes; used both in the date
        /// filter and in the report subtitle.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        public RepSaleItemSumm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs FillComboFromXml first and then RepOptionsLoad, which binds the combos and sets the
        /// default dates.
        /// </summary>
        private void RepSaleItemSumm_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // The ColChk column is selected as 0 in every lookup table, so every row starts
            // unchecked.
            DataTable dt = new DataTable();
            string SQuery = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                                " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt, SQuery);
            // DisplayMember and ValueMember are set before DataSource, and SelectedIndex -1 leaves
            // nothing selected after binding.
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Only accounts whose AccType is 'Agent' are listed; a null AccType compares as an
            // empty string and is left out.
            SQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, SQuery);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;
            //
            DataTable dtArea = new DataTable();
            SQuery = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, SQuery);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;
            //
            DataTable dtCity = new DataTable();
            SQuery = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                     " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, SQuery);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;

            DataTable dtBook = new DataTable();
            // The book list is every account whose AccType is not in the excluded list.
            SQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, SQuery);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;

            // The financial-year dates are written as short-date text and then read back through
            // ToDateTime, so FDate and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            return;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again from the text boxes because the user may have edited them
            // since load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            DataTable dt = new DataTable();
            // The filter starts with an always-true condition, so each later condition can simply
            // be appended beginning with " And".
            string Filt = " where 1 = 1";
            this.ItemGrpIds = this.GetIds(cboItemGrpId);
            // Each id list goes straight into an IN clause. The condition is added only when
            // GetIds returns a non-empty string.
            if (this.ItemGrpIds != "") { Filt += " And ItemMst.ItemGrpId in (" + this.ItemGrpIds + ")"; }
            //
            this.AreaIds = this.GetIds(cboAreaId);
            if (this.AreaIds != "") { Filt += " And AccMst.AreaId in (" + this.AreaIds + ")"; }
            //
            this.AgentIds = this.GetIds(cboAgentId);
            if (this.AgentIds != "") { Filt += " And SaleMst.AgentId in (" + this.AgentIds + ")"; }
            //
            this.CityIds = this.GetIds(cboCityId);
            if (this.CityIds != "") { Filt += " And AccMst.CityId in (" + this.CityIds + ")"; }
            //
            this.BookIds = this.GetIds(cboBookId);
            if (this.BookIds != "") { Filt += " And SaleMst.BookId In (" + this.BookIds + ")"; }
            //            
            if (cboMode.Text.Trim() != "")
            {
                // The mode text is trimmed and passed through v2c("C") before it is compared with
                // SaleMst.Mode, with null treated as an empty string.
                Filt += " And isnull(SaleMst.Mode,'') = " + cboMode.Text.Trim().Tostring().v2c("C");
            }
            //
            if ((txtFBill.Text.ToInt32() > 0) && (txtTBill.Text.ToInt32() > 0))
            {
                // The bill range is used only when both numbers are above zero. For example, 0 and
                // 50 add no bill filter at all.
                Filt += " And SaleMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
            }
            if (txtInvChr.Text.Tostring().Trim() != "")
            {
                Filt += " And isnull(SaleMst.InvChr,'') = " + txtInvChr.Text.Tostring().Trim().v2c("C");
            }
            //
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // The date filter is added only when both years are above 1911; otherwise sales of
                // all dates are included.
                Filt += " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            }
            //
            string DelLoadSrNoFilt = "";
            if (txtDelLoadSrNo.Text.ToInt32() > 0)
            {
                // Keeps only detail rows whose SaleId appears in LrLoadDet rows whose
                // LrLoadMst.ChlNo equals the entered number. It is appended after Filt, so it
                // relies on Filt already starting with a where clause.
                DelLoadSrNoFilt = " And isnull(SaleDet.SaleId,0) in ( select isnull(SaleId,0) SaleId from " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet " +
                                  "                                   left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LrLoadMst.LrLoadId = LrLoadDet.LrLoadId " +
                                  "                                   where isnull(LrLoadMst.ChlNo,0)  = " + txtDelLoadSrNo.Text.ToInt32() + ")";
            }
            //
            string SQuery = "Select isnull(BookMst.AccName,'') BookName,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.BoxPerCase,0) BoxPerCase, " +
                            "isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.NetPcs,0) MstNetPcs, isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, " +
                            "isnull(sum(SaleDet.PCase),0) PCase, isnull(sum(SaleDet.Box),0) Box, isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.FCase),0) FCase, isnull(sum(SaleDet.FBox),0) FBox, " +
                            "isnull(sum(SaleDet.FPcs),0) FPcs, isnull(sum(SaleDet.NetPcs),0) NetPcs, " +
                            " isnull(sum(SaleDet.FNetPcs),0) FNetPcs, isnull(sum(SaleDet.NetPcs),0) + isnull(sum(SaleDet.FNetPcs),0) TotPcs,0.00 DCase,0.00 DBox,0.00 DPcs, " +
                            "isnull(SaleDet.Mrp,0) Mrp," +
                            "round(isnull(Avg(SaleDet.Rate),0),2) AvgRate,round(isnull(Avg(SaleDet.MstRate),0),2) AvgMstRate, isnull(sum(SaleDet.Amt),0) " +
                            "Amt,isnull(sum(SaleDet.DiscAmt),0) DiscAmt,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt," +
                            "isnull(sum(SaleDet.DiscAmt),0) DiscAmt,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt," +
                            "isnull(sum(SaleDet.Amt - (SaleDet.DiscAmt + SaleDet.Disc1Amt)),0) as Amt_AfterDisc," +
                            "isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(sum(SaleDet.CessAmt),0) AddTaxAmt, isnull(Sum(SaleDet.GAmt),0) GAmt " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AGentMst on AgentMst.AccId = SaleMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                            Filt + DelLoadSrNoFilt +
                            " group by isnull(BookMst.AccName,''),isnull(ItemMst.ItemName,''),isnull(ItemGrpMst.ItemGrpName,''), " +
                            " isnull(ItemMst.PcsPerBox,0),isnull(ItemMst.BoxPerCase,0), isnull(ItemMst.NetPcs,0),isnull(SaleDet.Mrp,0) " +
                            "order by isnull(ItemMst.ItemName,'')";
            // Rows are grouped by book, item, product company, pack sizes and MRP. The same item
            // sold at two MRPs therefore gives two rows, and TotPcs is NetPcs plus FNetPcs. DCase,
            // DBox and DPcs come back as 0.00 and are filled in by the loop below.
            BaseClass.FillTable(dt, SQuery);

            foreach (DataRow dr1 in dt.Rows)
            {
                double PcsPerBox = Extension.ToDouble(dr1["PcsPerBox"]);
                double BoxPerCase = Extension.ToDouble(dr1["BoxPerCase"]);
                double TotPcs = Extension.ToDouble(dr1["TotPcs"]);
                double MstNetPcs = Extension.ToDouble(dr1["MstNetPcs"]);

                {
                    double DCase = 0;
                    if (TotPcs > 0 && MstNetPcs > 0)
                    {
                        // The quotient is rounded to 3 places before Floor, so a value such as
                        // 2.9996 counts as 3 whole cases. When TotPcs or MstNetPcs is not
                        // positive, DCase stays 0 and all pieces move on to the box step.
                        DCase = Math.Round(TotPcs / MstNetPcs, 3);
                    }

                    DCase = Math.Floor(DCase);
                    double Pcs = Math.Round(DCase * Extension.ToDouble(dr1["MstNetPcs"]), 0);
                    // This leaves the pieces not covered by whole cases. For example, TotPcs 250
                    // with MstNetPcs 100 gives DCase 2 and Pcs 50.
                    Pcs = Math.Round(TotPcs - Pcs, 0);

                    double DBox = 0;
                    double boxpcs = 0;
                    // Boxes are split out only when the remainder fills at least one box. In the
                    // example, 50 pieces with PcsPerBox 12 gives 4.167, floored to 4 boxes,
                    // leaving 50 - 48 = 2 pieces.
                    if (Pcs >= PcsPerBox && Pcs > 0 && PcsPerBox > 0)
                    {
                        DBox = Math.Round(Pcs / PcsPerBox, 3);
                        DBox = Math.Floor(DBox);
                        boxpcs = Math.Round(DBox * PcsPerBox);
                        Pcs = Math.Round(Pcs - boxpcs, 0);
                    }

                    DBox = Math.Floor(DBox);

                    // The computed case, box and piece split overwrites the placeholder columns,
                    // so the grid shows DCase 2, DBox 4, DPcs 2 for the example.
                    dr1["DPcs"] = Extension.ToDouble(Pcs);
                    dr1["DBox"] = Extension.ToDouble(DBox);
                    dr1["DCase"] = Extension.ToDouble(DCase);
                }


            }

            // Each sum-row entry gives a field name, the aggregate to use and a display format:
            // piece counts use three decimals and money columns use two.
            GetCustomFields(dt);
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new[] { "PCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "Box", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "Pcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "FCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "FBox", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "FPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "NetPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "FNetPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "TotPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "DPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new[] { "Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "DiscAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "Disc1Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "Amt_AfterDisc", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "VatAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "AddTaxAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new[] { "GAmt", "Sum", "0.00" });


            var xCompName = GlobalVars.gcCompName.ToUpper();
            var xCompAdd1 = GlobalVars.gcCompAdd1.Tostring();
            // The subtitle always carries the period. The bill range and InvChr are added only
            // under the same both-above-zero check as the bill filter.
            var xCompAdd2 = "Sale Item Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            if ((txtFBill.Text.ToInt32() > 0) && (txtTBill.Text.ToInt32() > 0))
            {
                xCompAdd2 += "(" + txtFBill.Text.ToInt32().ToString() + "-" + txtTBill.Text.ToInt32().ToString() + txtInvChr.Text.Tostring().Trim() + ")";
            }
            // Each title row lists its text, font name, size, colour, an empty slot and a style.
            this.TitleRows.Add(new[] { xCompName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new[] { xCompAdd1, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new[] { xCompAdd2, "Arial New", "10", "DarkGreen", "", "" });


            // The layout is applied with true before the data is bound and with false after
            // binding, so the two calls must stay on either side of SetDataBinding.
            ResetGroupBy(ref dt );
            SetGridLayoutFromXMLString(true);



            if (RepTitleXML.Tostring().Trim() != "")
            {
                // When RepTitleXML is set, the text of the title row at index 2 is replaced by
                // that title plus the period.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            this.gridControl1.SetDataBinding((DataView)dt.DefaultView, string.Empty);



            SetGridLayoutFromXMLString(false);

            //Total Properties
            SetGrandTotalRow();
        }
    }
}
