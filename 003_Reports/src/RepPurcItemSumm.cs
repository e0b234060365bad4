/*
 * Builds a purchase summary with one row per item. On load, the product-company combo is filled
 * from ItemGrpMst and the dates default to the financial year. btnShow_Click reads the dates and
 * selected groups into the shared fields and builds a SQL filter. It sums PurcDet quantities and
 * amounts per item, then splits each item's total pieces into whole cases, whole boxes and loose
 * pieces. The table then passes through the inherited RepOptions helpers for totals, titles,
 * grouping and grid layout before it is bound to gridControl1.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepPurcItemSumm : RepOptions
    {
        /// <summary>
        /// Both dates are parsed again from the text boxes on every show, so the title always shows
        /// the same dates the filter used.
        /// </summary>
        DateTime FDate = default(DateTime);
        DateTime TDate = default(DateTime);

        /// <summary>
        /// Holds the text GetIds returns for the combo; it is pasted into an SQL "in (...)" list,
        /// and an empty value means no group filter.
        /// </summary>
        string ItemGrpIds = "";

        public RepPurcItemSumm()
        {
            InitializeComponent();
        }

        private void RepPurcItemSumm_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            DataTable Dt = new DataTable();
            // Each row starts with a constant ColChk of 0, followed by the group name and id;
            // ISNULL turns a missing name into '' and a missing id into 0.
            string SQuery = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId"; 
                   SQuery = SQuery + " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  ";
                   SQuery = SQuery + " order by isnull(ItemGrpMst.ItemGrpName,'')";

                   
                   BaseClass.FillTable(Dt, SQuery);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Dt;
            // An index of -1 leaves no group selected, so the first show is not limited to any
            // group.
            cboItemGrpId.SelectedIndex = -1;


            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The parsed value is stored right after the text is set, so FDate and TDate match the
            // boxes even before the first show.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();


        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // Starting with an always-true condition lets each later condition be added with "
            // And", whether or not an earlier one was added.
            string Filter = " where 1 = 1";

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Filter = Filter + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }


            // If either date has a year of 1911 or earlier, no date condition is added and
            // purchases of all dates are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Converting InvDt to date drops any time of day, so invoices on TDate itself
                // still fall inside the between range.
                Filter = Filter + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }


            // DCase, DBox and DPcs are selected as 0.00 only so the columns exist in the
            // DataTable; the loop below fills them. TotPcs is the sum of NetPcs and FNetPcs.
            string SQuery = "Select isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.BoxPerCase,0) BoxPerCase, isnull(ItemMst.PcsPerBox,0) PcsPerBox,";
            SQuery = SQuery + "    isnull(ItemMst.NetPcs,0) MstNetPcs, isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, ";
            SQuery = SQuery + "    isnull(sum(PurcDet.PCase),0) PCase, isnull(sum(PurcDet.Box),0) Box, isnull(sum(PurcDet.Pcs),0) Pcs,";
            SQuery = SQuery + "    isnull(sum(PurcDet.FCase),0) FCase, isnull(sum(PurcDet.FBox),0) FBox, isnull(sum(PurcDet.FPcs),0) FPcs, ";
            SQuery = SQuery + "    isnull(sum(PurcDet.NetPcs),0) NetPcs," ;
            SQuery = SQuery + "    isnull(sum(PurcDet.FNetPcs),0) FNetPcs,";
            SQuery = SQuery + "    isnull(sum(PurcDet.NetPcs),0) + isnull(sum(PurcDet.FNetPcs),0) TotPcs, ";
            SQuery = SQuery + "    0.00 DCase,0.00 DBox,0.00 DPcs,";
            SQuery = SQuery + "    Round(isnull(avg(PurcDet.Rate),0),2) AvgRate,Round(isnull(avg(PurcDet.MstRate),0),2) AvgMstRate,";
            SQuery = SQuery + "    isnull(sum(PurcDet.Amt),0) Amt,isnull(sum(PurcDet.DiscAmt),0) DiscAmt,isnull(sum(PurcDet.Disc1Amt),0) Disc1Amt,";
            SQuery = SQuery + "    isnull(sum(PurcDet.DiscAmt),0) DiscAmt,isnull(sum(PurcDet.Disc1Amt),0) Disc1Amt,isnull(sum(PurcDet.Amt - (PurcDet.DiscAmt + PurcDet.Disc1Amt)),0) as Amt_AfterDisc,";
            SQuery = SQuery + "    isnull(sum(PurcDet.VatAmt),0) VatAmt,isnull(sum(PurcDet.CessAmt),0) AddTaxAmt, isnull(Sum(PurcDet.GAmt),0) GAmt "; 

            SQuery = SQuery + " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet ";

            SQuery = SQuery + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId";
            SQuery = SQuery + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId";
            SQuery = SQuery + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId";


            SQuery = SQuery + Filter;

            // Grouping uses the same ISNULL expressions as the select list, so items with missing
            // master fields form one group under empty or zero values.
            SQuery = SQuery + " group by isnull(ItemMst.ItemName,''),isnull(ItemGrpMst.ItemGrpName,''), isnull(ItemMst.PcsPerBox,0),isnull(ItemMst.BoxPerCase,0),isnull(ItemMst.NetPcs,0), isnull(ItemMst.HsnCode,''),isnull(ItemMst.ItemCode,'') order by isnull(ItemMst.ItemName,'')";


            DataTable Dt = new DataTable(); 
                  BaseClass.FillTable(Dt, SQuery);


            double PcsPerBox = 0;
            double BoxPerCase = 0;
            double TotPcs = 0;
            double MstNetPcs = 0;
            double RatioPcs = 0;

            double DCase = 0;
            double DBox = 0;
            double DPcs = 0;



            // Splits TotPcs into cases, boxes and pieces. MstNetPcs is used as pieces per case.
            // Example: TotPcs 250, MstNetPcs 100 and PcsPerBox 24 give DCase 2 and a remainder of
            // 50, then DBox 2 (48 pieces) and DPcs 2.
            foreach (DataRow dr in Dt.Rows)
            {
                PcsPerBox = dr["PcsPerBox"].ToDouble();
                BoxPerCase = dr["BoxPerCase"].ToDouble();
                TotPcs = dr["TotPcs"].ToDouble();
                MstNetPcs = dr["MstNetPcs"].ToDouble();

                DCase = 0;
                DBox = 0;
                DPcs =0;

                // Without a positive total and a positive case size, DCase stays 0 and every piece
                // is left in DPcs; this also prevents division by zero.
                if (TotPcs > 0 && MstNetPcs > 0)
                {
                    // Rounding to three places before Floor lets a ratio like 2.9996 count as 3
                    // whole cases instead of 2.
                    DCase = Math.Round(TotPcs / MstNetPcs,3);
                }

                DCase = Math.Floor(DCase);
                DPcs = Math.Round(DCase  * dr["MstNetPcs"].ToDouble(),0);
                DPcs = Math.Round(TotPcs - DPcs, 0);
               

                DBox = 0;
                RatioPcs = 0;

                // A remainder of at least PcsPerBox is counted in whole boxes. Example: 24
                // leftover pieces at 24 per box give 1 box and 0 pieces, and 30 give 1 box and 6
                // pieces.
                if (DPcs >= PcsPerBox && DPcs >0 && PcsPerBox > 0)
                {
                    DBox = Math.Round(DPcs / PcsPerBox,3);
                    DBox = Math.Floor(DBox);
                    RatioPcs = Math.Round(DBox * PcsPerBox);
                    DPcs = Math.Round(DPcs - RatioPcs, 0);
                }

                DBox = Math.Floor(DBox);




                // The results are written into the placeholder columns of the same row, which are
                // then shown and, for DPcs, totalled.
                dr["DPcs"] = DPcs.ToDouble();
                dr["DBox"] = DBox.ToDouble();
                dr["DCase"] = DCase.ToDouble();
                
            }






            GetCustomFields(Dt);

            SumRowGroupColorName = "LightBlue";

            // Each entry gives a column name, the aggregate and a format string: quantities get
            // three decimals and amounts get two. DCase and DBox are not totalled.
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt_AfterDisc", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });




            string HeaderLeft = GlobalVars.gcCompName.ToUpper();
            string HeaderRight = GlobalVars.gcCompAdd1.Tostring();
            string HeaderMid = "Purchase Item Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();



            // Each title row lists text, font, size, colour, an empty field and a style; the third
            // row holds the period line.
            TitleRows.Add(new string[] { HeaderLeft, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { HeaderRight, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { HeaderMid, "Arial New", "10", "DarkGreen", "", "" });





            ResetGroupBy(ref  Dt, null);

            SetGridLayoutFromXMLString(true);


            if (RepTitleXML.Tostring().Trim() != "")
            {
                // A non-blank saved title replaces only the text of the third title row, and the
                // period is appended again.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The grid is bound between the two SetGridLayoutFromXMLString calls, with true before
            // binding and false after it. SetGrandTotalRow runs last, after binding.
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);


            // The format is set only when the bound grid has an AvgRate column.
            if (gridControl1.Columns["AvgRate"] != null)
            {
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }


            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }

       

    }





}
