/*
 * Builds a sale order register from the order database and can carry the listed order lines into
 * next year's order database as opening orders. The constructor chooses the database names, the
 * Load handler fills the filter combos and sets the date range to the financial year, and
 * btnShow_Click turns the selections into a where clause for one grouped query. That query sets
 * each order line's ordered quantities against its challan and bill quantities to get balances,
 * and the result is filtered to All, Close or Pending, totalled, titled and bound to the grid.
 * When Transfer To Next Year is ticked, the same filtered view is passed to TransferToNextYear, so
 * the combos must be loaded before Show and the view must be built before a transfer.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using DataRow = System.Data.DataRow;

using Liabrary;

#endregion Using Directives

namespace Reports
{
    public partial class RepSaleOrder : Liabrary.RepOptions
    {
        /// <summary>
        /// Parsed from the date boxes at load and again on every Show; used both in the date filter
        /// and in the report heading.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each id field keeps the result of GetIds for one combo from the last Show; the text is
        /// spliced into an In (...) list, and an empty string means no filter on that field.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string BranchIds = "";

        /// <summary>
        /// Set in the constructor and left unchanged afterwards.
        /// </summary>
        private string ProdDatabase = "";
        /// <summary>
        /// Name of the database that prefixes every table in the combo and report queries except
        /// UserMst and CompMst, which come from the common database.
        /// </summary>
        private string OrdDatabase = "";

        /// <summary>
        /// Controls are created first, then each database name is taken from its global when that
        /// global has text and falls back to the current database otherwise.
        /// </summary>
        public RepSaleOrder()
        {
            InitializeComponent();

            // A value that is empty or only spaces after trimming counts as not set.
            if (Liabrary.Extension.Tostring(Liabrary.GlobalVars.gProdDatabase).Trim() != "")
            {
                ProdDatabase = Liabrary.GlobalVars.gProdDatabase;
            }
            else
            {
                ProdDatabase = Liabrary.GlobalVars.gCurDatabase;
            }

            if (Liabrary.Extension.Tostring(Liabrary.GlobalVars.gOrdDatabase).Trim() != "")
            {
                OrdDatabase = Liabrary.GlobalVars.gOrdDatabase;
            }
            else
            {
                OrdDatabase = Liabrary.GlobalVars.gCurDatabase;
            }
        }

        /// <summary>
        /// Runs the base class combo setup with false before the local combo and date setup, so the
        /// local bindings are applied last.
        /// </summary>
        private void RepSaleOrder_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Replaces each filter combo's data with a table read from the order database, clears its
        /// selection, and sets both dates to the financial year.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starts on All, so no row filter is applied until the user picks Close or Pending.
            this.rboAll.Checked = true;

            // The book list is limited to AccMst rows whose AccType is 'SALES BOOK'; every row
            // starts with ColChk 0.
            System.Data.DataTable dtBookId = new System.Data.DataTable();
            string sQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                                        "from " + OrdDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'SALES BOOK' " +
                                        "order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtBookId, sQry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBookId;
            // With index -1 nothing is chosen when the form opens.
            cboBookId.SelectedIndex = -1;

            System.Data.DataTable dtAccId = new System.Data.DataTable();
            // Address joins block, landmark, street, area and city with single spaces; the left
            // joins keep accounts that have no area or city, and those parts become empty strings.
            sQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + " +
                                        "isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                                        "from " + OrdDatabase + ".dbo.AccMst  left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                        "order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAccId, sQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;

            System.Data.DataTable dtAcGrpId = new System.Data.DataTable();
            // Every account group is listed, sorted by name.
            sQry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + OrdDatabase + ".dbo.AcGrpMst " +
                                        "order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(dtAcGrpId, sQry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            System.Data.DataTable dtAgentId = new System.Data.DataTable();
            // Agents are AccMst rows whose AccType is 'Agent', so the agent ids share the id range
            // of accounts and books.
            sQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + OrdDatabase + ".dbo.AccMst " +
                                                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAgentId, sQry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentId;
            cboAgentId.SelectedIndex = -1;

            // The dates are parsed back from the box text, so FDate and TDate hold exactly what
            // the user sees.
            txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString();
            FDate = Liabrary.Extension.ToDateTime(txtFDate.Text);

            txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString();
            TDate = Liabrary.Extension.ToDateTime(txtTDate.Text);
            System.Data.DataTable dtBranchId = new System.Data.DataTable();
            // Branches are read from the order database, and this binding replaces the query set
            // for the combo at design time.
            sQry = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + OrdDatabase + ".dbo.BranchMst " +
                                        "order by isnull(BranchMst.BranchName,'')";
            Liabrary.BaseClass.FillTable(dtBranchId, sQry);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranchId;
            cboBranchId.SelectedIndex = -1;

        }

        /// <summary>
        /// Builds the where clause from the current selections, runs the report query, applies the
        /// status filter, totals and titles, binds the grid, and starts a transfer when that box is
        /// ticked.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again because the user may have edited the boxes since load.
            FDate = Liabrary.Extension.ToDateTime(txtFDate.Text);
            TDate = Liabrary.Extension.ToDateTime(txtTDate.Text);

            AccIds = GetIds(cboAccId);
            // The always-true start lets every later condition be appended with " And", whichever
            // filters are present.
            string sWhere = " where 1 = 1";
            if (AccIds != "")
            {
                // For example, if GetIds returns "3,7", this appends " And AccMst.AccId In (3,7)".
                sWhere = sWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sWhere = sWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sWhere = sWhere + " And SaleOrdMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sWhere = sWhere + " And SaleOrdMst.BookId In (" + BookIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                sWhere = sWhere + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            // The date condition is added only when both parsed years are above 1911; otherwise no
            // date limit applies at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening ticked, orders whose Code is GOPN or SORD pass whatever their date;
                // GOPN is the code TransferToNextYear writes on the headers it copies.
                if (chkOpening.Checked)
                {
                    sWhere = sWhere + " And ( isnull(SaleOrdMst.Code,'') In ('GOPN','SORD') or  convert(date,SaleOrdMst.OrdDt,106) between " + Liabrary.Extension.Tostring(FDate).v2c("D") + " And " + Liabrary.Extension.Tostring(TDate).v2c("D") + ")";
                }
                else
                {
                    sWhere = sWhere + " And convert(date,SaleOrdMst.OrdDt,106) between " + Liabrary.Extension.Tostring(FDate).v2c("D") + " And " + Liabrary.Extension.Tostring(TDate).v2c("D");
                }
            }
            string sSQL = "";

            // One row per order line, because SaleOrdDetId is a group-by column. Challan and bill
            // quantities are first summed per SaleOrdDetId in the two subqueries, so joining them
            // cannot multiply order line rows. The balance is ordered minus (challan plus billed);
            // for example Pcs 100, challan 30 and billed 20 give BalPcs 50. BookMst and AgentMst
            // are second and third joins on AccMst, and the user name comes from the common
            // database through CrtBy.
            sSQL = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleOrdMst.OrdNo,0) OrdNo, isnull(SaleOrdMst.OrdChr,'') OrdChr,isnull(SaleOrdMst.PtyRefNo,'') PtyRefNo, " +
                    "convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate, isnull(SaleOrdMst.OrdNoStr,'') OrdNoStr, isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType," +
                    "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,  isnull(HasteMst.HasteName,'') HasteName," +
                    "isnull(StationMst.CityName,'') StationName,isnull(SaleOrdMst.PtyRefNo,'') RefBy, " +
                    "isnull(sum(SaleOrdDet.PCase),0) PCase,isnull(sum(SaleOrdDet.Box),0) Box, isnull(sum(SaleOrdDet.Pcs),0) Pcs,isnull(sum(SaleOrdDet.NetPcs),0) NetPcs, " +
                    "isnull(sum(PChlnDet.ChlnPCase),0) ChlnPCase,isnull(sum(PChlnDet.ChlnBox),0) ChlnBox,isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs, " +
                    "isnull(sum(PDet.BillPCase),0) BillPCase,isnull(sum(PDet.BillBox),0) BillBox,isnull(sum(PDet.BillPcs),0) BillPcs, " +
                    "isnull(sum(SaleOrdDet.PCase),0) - ( isnull(sum(PChlnDet.ChlnPCase),0) + isnull(sum(PDet.BillPCase),0)) BalPCase, " +
                    "isnull(sum(SaleOrdDet.Box),0) - ( isnull(sum(PChlnDet.ChlnBox),0) + isnull(sum(PDet.BillBox),0)) BalBox, " +
                    "isnull(sum(SaleOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs, " +
                    "isnull(SaleOrdMst.Remarks,'') Remark,isnull(SaleOrdMst.Lrno,'') LrNo, isnull(SaleOrdMst.LocalOgs,'') LocalOgs," +
                    "isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName, " +
                    "isnull(SaleOrdMst.PtyRefNo,'') PtyRefNo, isnull(SaleOrdDet.ItemId,0) ItemId,isnull(sum(SaleOrdDet.Pcs),0) Pcs, " +
                    "isnull(Sum(SaleOrdDet.Amount),0) Amount, isnull(SaleOrdDet.Remarks,'') GridRemarks, " +
                    "isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs, isnull(SaleOrdMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, " +
                    "isnull(UserMst.Username,'') Username, isnull(SaleOrdMst.BookId,0) BookId,isnull(SaleOrdMst.AccId,0) AccId, " +
                    "isnull(SaleOrdMst.AgentId,0) AgentId, isnull(SaleOrdMst.TransportId,0) TransportId,  isnull(SaleOrdMst.HasteId,0) HasteId, " +
                    "isnull(SaleOrdDet.VatGAmt,0) VatGAmt, isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.SGstAmt,0) SGstAmt,  " +
                    "isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.CGstAmt,0) CGstAmt,  " +
                    "isnull(SaleOrdDet.IGstPer,0) IGstPer,isnull(SaleOrdDet.IGstAmt,0) IGstAmt,  " +
                    "isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.RateApp,'') RateApp,isnull(SaleOrdDet.Amount,0) Amt,isnull(SaleOrdDet.Mrp,0) Mrp, " +
                    "isnull(SaleOrdDet.GAmt,0) GAmt, isnull(SaleOrdMst.StationId,0) StationId,isnull(SaleOrdDet.SaleOrdId,0) SaleOrdId,isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                    "From " + OrdDatabase + ".dbo.SaleOrdDet " +
                    "left join " + OrdDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                    "left join " + OrdDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = SaleOrdMst.BranchId " +
                    "left join " + OrdDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
                    "left join " + OrdDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                    "left join " + OrdDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                    "left join " + OrdDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                    "left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + OrdDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    "left join " + OrdDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleOrdMst.HasteId " +
                    "left join " + OrdDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleOrdMst.StationId " +
                    "left join " + OrdDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                    "left join " + OrdDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId " +

                    "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleOrdMst.CrtBy " +


                    "left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleChlnDet.PCase),0) ChlnPCase, " +
                        "             isnull(Sum(SaleChlnDet.Box),0) ChlnBox, isnull(Sum(SaleChlnDet.Pcs),0) ChlnPcs " +
                        "             from " + OrdDatabase + ".dbo.SaleChlnDet group by isnull(SaleChlnDet.SaleOrdDetId,0) ) " +
                        "             PChlnDet on PChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                    "left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.PCase),0) BillPCase, " +
                        "             isnull(Sum(SaleDet.Box),0) BillBox, isnull(Sum(SaleDet.Pcs),0) BillPcs " +
                        "             from " + OrdDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
                        "             PDet on PDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                    sWhere + " group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''),isnull(SaleOrdMst.OrdNoStr,''),convert(varchar(10),SaleOrdMst.OrdDt,3), " +
                    "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AccMst.CategoryType,'')," +
                    "isnull(HasteMst.HasteName,''),isnull(StationMst.CityName,''),isnull(SaleOrdMst.PtyRefNo,''), " +
                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(SaleOrdMst.Remarks,''), " +
                    "isnull(SaleOrdMst.Lrno,''),isnull(SaleOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''),isnull(UserMst.UserName,''),isnull(BranchMst.BranchName,''), " +
                    "isnull(SaleOrdMst.PtyRefNo,''), isnull(SaleOrdDet.ItemId,0),  isnull(SaleOrdDet.Remarks,''), " +
                    "isnull(SaleOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''), " +
                    "isnull(UserMst.Username,''), isnull(SaleOrdMst.BookId,0),isnull(SaleOrdMst.AccId,0), " +
                    "isnull(SaleOrdMst.AgentId,0), isnull(SaleOrdMst.TransportId,0),  isnull(SaleOrdMst.HasteId,0), " +
                    "isnull(SaleOrdDet.VatGAmt,0), isnull(SaleOrdDet.SGstPer,0),isnull(SaleOrdDet.SGstAmt,0),  " +
                    "isnull(SaleOrdDet.CGstPer,0),isnull(SaleOrdDet.CGstAmt,0),  " +
                    "isnull(SaleOrdDet.IGstPer,0),isnull(SaleOrdDet.IGstAmt,0),  " +
                    "isnull(SaleOrdDet.LotId,0),isnull(SaleOrdDet.Rate,0), isnull(SaleOrdDet.RateApp,''),isnull(SaleOrdDet.Amount,0),isnull(SaleOrdDet.Mrp,0), " +
                    "isnull(SaleOrdDet.GAmt,0), isnull(SaleOrdMst.StationId,0),isnull(SaleOrdDet.SaleOrdId,0),isnull(SaleOrdDet.SaleOrdDetId,0) " +

                    "order by isnull(SaleOrdMst.OrdNo,0)";

            // The view of this table is what the grid shows and what a transfer reads.
            DataTable dt = new DataTable();
            Liabrary.BaseClass.FillTable(dt, sSQL);

            // Passes the table to the base class before filters and layout are set.
            base.GetCustomFields(dt);

            // Close keeps only lines whose three balances are all exactly zero.
            if (rboClose.Checked)
            {
                dt.DefaultView.RowFilter = " BalPCase = 0 And  BalBox = 0 And BalPcs = 0";
            }

            // Pending keeps a line if any balance is above zero. A line with a negative balance
            // and no positive one, such as BalPcs -5 with the rest 0, is neither closed nor
            // pending and appears only under All.
            if (rboPending.Checked)
            {
                dt.DefaultView.RowFilter = " BalPCase > 0 or  BalBox > 0 or BalPcs >  0";
            }

            // Each total entry gives the column, the aggregate and the format, so the totals show
            // three decimals, for example 12.500.
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "ChlnPCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "ChlnBox", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BillPCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BillBox", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BalPCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BalBox", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.000" });
            // Each title row gives text, font, size, colour, an empty entry and style; the third
            // row is the period heading.
            string sCompName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string sCompAdd1 = Liabrary.Extension.Tostring(Liabrary.GlobalVars.gcCompAdd1);
            string sHd = "Sals Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sCompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sHd, "Arial New", "10", "DarkGreen", "", "" });


            // The grid layout is applied with true before binding and with false after it.
            base.ResetGroupBy(ref dt, null);
            base.SetGridLayoutFromXMLString(true);

            // A saved report title replaces the default heading text of the third title row, with
            // the same period appended.
            if (Liabrary.Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binding to DefaultView makes the grid show the row filter chosen above.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);

            // The grand total row is set after binding, once the grid holds the filtered rows.
            base.SetGrandTotalRow();

            // A transfer is refused while a report style is selected; the grid has already been
            // filled by this point, so only the transfer is skipped.
            if (ChkTransfer.Checked)
            {

                if (cboStyle.Text.ToString().Trim() != "")
                {
                    MessageBox.Show("Please make report style blank to stock transfer", "Sample Soft");
                    return;
                }

            }

            // The transfer gets the same filtered view, so with Pending chosen only lines with a
            // positive balance are copied.
            if (ChkTransfer.Checked)
            {
                TransferToNextYear(dt.DefaultView);
            }


        }

        /// <summary>
        /// After confirmation, finds the next year's order database and removes its earlier copied
        /// opening orders that have no challan lines. It then writes one new header for each source
        /// order and one line for each of that order's rows, with the remaining pieces as quantity.
        /// </summary>
        private void TransferToNextYear(System.Data.DataView TblView)
        {
            // Answering No leaves both databases untouched.
            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // The copy groups rows by SaleOrdId and links each new header to it, so the transfer
            // stops without changes when the view's table has no such column.
            if (TblView.Table.Columns["SaleOrdId"] == null)
            {
                MessageBox.Show("Please visible true SaleOrdId field from setting to transfer stock", "Sample Soft");
                return;
            }

            int iCompId = 0;
            int iCompId1 = 0;
            int iNextYrId = 0;
            int iNextYrId1 = 0;

            string sDatabase = "";
            string sDatabase1 = "";
            string sNextYrDbName = "";
            string sNextYrDbName1 = "";
            string sEntry = "";
            string sCode = "";

            using (DataTable dt = new DataTable())
            {
                int i = 0;
                string sHd = "";
                // Looks for another company with the same financial year dates, the same CompGroup
                // and IsProdCompany 'Y'; the first row found is used, and the current company is
                // used when none matches.
                string sQry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = "
                                                                        + Liabrary.Extension.Tostring(GlobalVars.FyStartDate).v2c("D") + " And   ToDate = " + Liabrary.Extension.Tostring(GlobalVars.FyEndDate).v2c("D")
                                                                        + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString()
                                                                        + " And isnull(CompGroup,'') = " + Liabrary.Extension.Tostring(GlobalVars.gCompGroup).v2c("C")
                                                                        + " And isnull(IsProdCompany,'') = 'Y'";
                Liabrary.BaseClass.FillTable(dt, sQry);

                if (dt.Rows.Count > 0)
                {
                    sDatabase = Liabrary.Extension.Tostring(dt.Rows[0]["DbName"]).Trim();
                    i = (Liabrary.Extension.ToInt32(dt.Rows[0]["CompId"]));
                    iCompId = i;
                    sHd = Liabrary.Extension.Tostring(dt.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    sHd = Liabrary.GlobalVars.gcCompName;
                    sDatabase = GlobalVars.gCurDatabase;
                    i = (GlobalVars.gnCompId);
                    iCompId = GlobalVars.gnCompId;
                }

                // The transfer stops here when the chosen company has no next-year database name.
                using (DataTable dtx = new DataTable())
                {
                    sQry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + i.ToString();
                    Liabrary.BaseClass.FillTable(dtx, sQry);
                    // An empty NextYrDbName, after trimming, is the case that stops the transfer.
                    if (Liabrary.Extension.Tostring(dtx.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + sHd + "\nData transfer not possible", "Sample Soft");
                        return;
                    }
                    else
                    {
                        sNextYrDbName = Liabrary.Extension.Tostring(dtx.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                        iNextYrId = (Liabrary.Extension.ToInt32(dtx.Rows[0]["NextYrId"]));
                    }
                }
            }

            using (DataTable dtc = new DataTable())
            {
                int i1 = 0;
                string sHd1 = "";
                // This second lookup needs IsOrdCompany 'Y' and has no CompGroup condition; its
                // next-year database, sNextYrDbName1, is the target of every delete and insert
                // below.
                string sQry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = "
                                                                        + Liabrary.Extension.Tostring(GlobalVars.FyStartDate).v2c("D") + " And   ToDate = " + Liabrary.Extension.Tostring(GlobalVars.FyEndDate).v2c("D")
                                                                        + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString()
                                                                        + " And isnull(IsOrdCompany,'') = 'Y'";
                Liabrary.BaseClass.FillTable(dtc, sQry);

                if (dtc.Rows.Count > 0)
                {
                    sDatabase1 = Liabrary.Extension.Tostring(dtc.Rows[0]["DbName"]).Trim();
                    i1 = (Liabrary.Extension.ToInt32(dtc.Rows[0]["CompId"]));
                    iCompId1 = i1;
                    sHd1 = Liabrary.Extension.Tostring(dtc.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    sHd1 = Liabrary.GlobalVars.gcCompName;
                    sDatabase1 = GlobalVars.gCurDatabase;
                    i1 = (GlobalVars.gnCompId);
                    iCompId1 = GlobalVars.gnCompId;
                }

                using (DataTable dty = new DataTable())
                {
                    sQry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + i1.ToString();
                    Liabrary.BaseClass.FillTable(dty, sQry);
                    // Without a next-year database for the order company, the transfer stops
                    // before anything is deleted or written.
                    if (Liabrary.Extension.Tostring(dty.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + sHd1 + "\nData transfer not possible", "Sample Soft");
                        return;
                    }
                    else
                    {
                        sNextYrDbName1 = Liabrary.Extension.Tostring(dty.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                        iNextYrId1 = (Liabrary.Extension.ToInt32(dty.Rows[0]["NextYrId"]));
                    }
                }
            }

            // Entry SORD with Code GOPN marks the headers this method writes, and the cleanup
            // query below searches for the same pair.
            sEntry = "SORD";
            sCode = "GOPN";

            using (DataTable dte = new DataTable())
            {
                // Finds earlier copies, headers with this Entry and Code and a PrevSaleOrdId above
                // 0, whose lines have no challan line; a zero max of the joined SaleChlnDet ids
                // means none of the header's lines was delivered.
                string sQry = " Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId from " + sNextYrDbName1 + ".dbo.SaleOrdMst "
                        + "left join " + sNextYrDbName1 + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId "
                        + "left join " + sNextYrDbName1 + ".dbo.SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId "
                        + "where isnull(SaleOrdMst.Entry,'') = " + sEntry.v2c("C") + " And isnull(SaleOrdMst.Code,'') = " + sCode.v2c("C")
                        + " And (isnull(SaleOrdMst.PrevSaleOrdId,0) > 0 ) Group by isnull(SaleOrdMst.SaleOrdId,0) "
                        + "Having max(isnull(SaleChlnDet.SaleOrdDetId,0)) = 0 ";
                Liabrary.BaseClass.FillTable(dte, sQry);

                // Deleting these copies before inserting keeps a second run from adding
                // duplicates, while copies that already have challans are kept.
                foreach (DataRow dr in dte.Rows)
                {
                    int iSaleOrdId = Liabrary.Extension.ToInt32(dr["SaleOrdId"]);
                    string sSQLu = "Delete from " + sNextYrDbName1 + ".dbo.SaleOrdMst Where isnull(SaleOrdId,0) = " + iSaleOrdId.ToString();
                    Liabrary.BaseClass.ExecuteSQL(sSQLu);
                }
            }

            // A progress form is shown for the loop, with the row count as its maximum.
            Liabrary.frmProgBar frmProgBar1 = new Liabrary.frmProgBar("Please Wait");
            frmProgBar1.BringToFront();
            frmProgBar1.progressBar1.Step = 1;

            int maxValue = TblView.Count;
            frmProgBar1.progressBar1.Maximum = maxValue;
            frmProgBar1.progressBar1.Value = 0;
            frmProgBar1.Show();
            frmProgBar1.BringToFront();

            // The count is taken before sorting, and sorting by SaleOrdId puts all lines of one
            // order next to each other for the two nested loops.
            int FromTblRecCnt = TblView.Count;
            TblView.Sort = "SaleOrdId";

            int jj = 0;
            // The outer loop writes one header per source order; the inner loop moves jj past that
            // order's lines, so the outer loop never increments jj itself.
            while (jj < FromTblRecCnt)
            {
                // The first row of each run supplies the source order id and all the header
                // fields.
                int iPrevSOrdId = Liabrary.Extension.ToInt32(TblView[jj]["SaleOrdId"]);

                System.Data.DataRowView rView = TblView[jj];

                int iBookId = Liabrary.Extension.ToInt32(rView["BookId"]);
                int iAccId = Liabrary.Extension.ToInt32(rView["AccId"]);
                int iAgentId = Liabrary.Extension.ToInt32(rView["AgentId"]);
                int iTransportId = Liabrary.Extension.ToInt32(rView["TransportId"]);
                int iHasteId = Liabrary.Extension.ToInt32(rView["HasteId"]);
                int iStationId = Liabrary.Extension.ToInt32(rView["StationId"]);

                // A header without an account gets the id returned by AddNewAccount for "GODOWN
                // OPENING".
                if (iAccId == 0)
                {
                    iAccId = Liabrary.BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");
                }
                // The copied order keeps its number but gets "O" added to its OrdChr, so "A"
                // becomes "AO".
                string sOrdChr = Liabrary.Extension.Tostring(rView["OrdChr"]).Trim() + "O";

                // PrevSaleOrdId stores the source order id; it is how the new header is found
                // again below and how the cleanup recognises copies.
                string sSql = "Insert into " + sNextYrDbName1 + ".dbo.SaleOrdMst(Entry, Code, PrevSaleOrdId,   BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo, Remarks   ) "
                                            + "Values ( " + sEntry.v2c("C") + ", " + sCode.v2c("C") + "," + iPrevSOrdId.ToString()
                                            + "," + Liabrary.Extension.Tostring(rView["BookId"]).v2c("N") + "," + Liabrary.Extension.Tostring(iAccId).v2c("N")
                                            + "," + Liabrary.Extension.Tostring(rView["AgentId"]).v2c("N") + "," + Liabrary.Extension.Tostring(rView["HasteId"]).v2c("N")
                                            + "," + Liabrary.Extension.Tostring(rView["TransportId"]).v2c("N")
                                            + "," + Liabrary.Extension.Tostring(rView["StationId"]).v2c("N")
                                            + "," + (Liabrary.Extension.ToInt32(rView["OrdNo"])).ToString()
                                            + "," + sOrdChr.v2c("C") + "," + Liabrary.Extension.Tostring(rView["OrdDate"]).Trim().v2c("D")
                                            + "," + Liabrary.Extension.Tostring(rView["PtyRefNo"]).Trim().v2c("C")
                                            + "," + Liabrary.Extension.Tostring(rView["Remark"]).Trim().v2c("C")
                                            + ")";
                Liabrary.BaseClass.ExecuteSQL(sSql);

                // If the lookup finds no header, iNewId stays 0 and the lines are inserted with
                // SaleOrdId 0.
                int iNewId = 0;
                using (DataTable dtz = new System.Data.DataTable())
                {
                    // The new header's id is read back by PrevSaleOrdId instead of from the
                    // insert; copies kept from an earlier run may also point to the same source
                    // order, so the newest (highest id) header is taken.
                    string sSQLz = "Select isnull(SaleOrdId,0) SaleOrdId from " + sNextYrDbName1 + ".dbo.SaleOrdMst Where isnull(PrevSaleOrdId,0) = " + iPrevSOrdId.ToString() + " order by isnull(SaleOrdId,0) desc";
                    Liabrary.BaseClass.FillTable(dtz, sSQLz);

                    if (dtz.Rows.Count > 0)
                    {
                        iNewId = Liabrary.Extension.ToInt32(dtz.Rows[0]["SaleOrdId"]);
                    }
                }
                int ii = 0;

                // The bound check comes first, so TblView[jj] is not read past the last row.
                while (jj < FromTblRecCnt && iPrevSOrdId == Liabrary.Extension.ToInt32(TblView[jj]["SaleOrdId"]))
                {
                    ii = ii + 1;

                    // A negative balance is written as 0 pieces, so an over-delivered line is
                    // copied with no quantity.
                    double BalPcs = Liabrary.Extension.ToDouble(TblView[jj]["BalPcs"]);
                    if (Liabrary.Extension.ToDouble(TblView[jj]["BalPcs"]) < 0)
                    {
                        BalPcs = 0;
                    }
                    // Only the pieces balance is carried as quantity; Rate, Amount, Mrp and the
                    // GST percentages and amounts are copied from the source line as they are.
                    sSql = "Insert into " + sNextYrDbName1 + ".dbo.SaleOrdDet(SaleOrdId, SrNo, ItemId,  LotId, Pcs,  Rate, RateApp, Amount,Mrp,GAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, Remarks) "
                                        + "Values ( " + iNewId.ToString() + "," + ii.ToString()
                                        + "," + Liabrary.Extension.Tostring(TblView[jj]["ItemId"]).v2c("N")
                                        + "," + Liabrary.Extension.Tostring(TblView[jj]["LotId"]).v2c("N")
                                        + "," + BalPcs.ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["Rate"]).ToString()
                                        + "," + Liabrary.Extension.Tostring(TblView[jj]["RateApp"]).Trim().v2c("C")
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["Amt"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["Mrp"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["GAmt"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["SGstPer"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["SGstAmt"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["CGstPer"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["CGstAmt"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["IGstPer"]).ToString()
                                        + "," + Liabrary.Extension.ToDouble(TblView[jj]["IGstAmt"]).ToString()
                                        + "," + Liabrary.Extension.Tostring(TblView[jj]["GridRemarks"]).Trim().v2c("C")
                                        + ")";
                    Liabrary.BaseClass.ExecuteSQL(sSql);

                    jj = jj + 1;
                }
            }
            // The progress form is closed once every row has been copied; the early returns above
            // happen before it is created.
            frmProgBar1.Dispose();
        }
    }
}
