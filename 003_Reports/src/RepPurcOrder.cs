/*
 * Shows a purchase order register with ordered, challaned, billed and balance quantities, and can
 * copy the listed order lines into another year's database. The constructor picks the order and
 * production database names from globals. On load the filter combos are filled from the order
 * database and the dates are set to the financial year. btnShow_Click builds a WHERE clause from
 * the combos and dates, runs one grouped query, filters rows by balance through the radio buttons,
 * and lays the result out in the inherited grid. When Transfer To Next Year is ticked, the rows
 * left in the filtered view are passed to TransferToNextYear, which writes new orders into the
 * target database.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.Grid.Reporting;

namespace Reports
{
    public partial class RepPurcOrder : RepOptions
    {
        /// <summary>
        /// Chooses the database names that every query in this form puts in front of its table
        /// names. Each one falls back to the current database when its global is blank.
        /// </summary>
        public RepPurcOrder()
        {
            InitializeComponent();

            // Tostring followed by Trim makes a null or whitespace-only global count as blank, so
            // the current database is used instead.
            if (Extension.Tostring(GlobalVars.gProdDatabase).Trim() != "")
            {
                this.ProdDatabase = GlobalVars.gProdDatabase;
            }
            else
            {
                this.ProdDatabase = GlobalVars.gCurDatabase;
            }

            if (Extension.Tostring(GlobalVars.gOrdDatabase).Trim() != "")
            {
                this.OrdDatabase = GlobalVars.gOrdDatabase;
            }
            else
            {
                this.OrdDatabase = GlobalVars.gCurDatabase;
            }
        }

        /// <summary>
        /// Period bounds. They are set on load and read again from the text boxes on each Show
        /// click, and are used both in the date filter and in the printed title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Comma-separated id lists as returned by GetIds for each multi-combo. An empty string
        /// means no filter is added for that combo in btnShow_Click.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string BranchIds = "";

        /// <summary>
        /// Database names that are put in front of table names as "&lt;db&gt;.dbo.Table". Only
        /// OrdDatabase is read by the queries in this form.
        /// </summary>
        private string ProdDatabase = "";
        private string OrdDatabase = "";

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad. The combo lists, the default radio
        /// choice and the dates are therefore set after it.
        /// </summary>
        private void RepPurcOrder_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Fills each filter combo from OrdDatabase at run time. Each list starts with a ColChk
        /// column of 0, is bound by name and id, and starts with no selection (SelectedIndex -1),
        /// so no filter applies until the user picks an entry.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default choice, so the first Show applies no balance filter to the rows.
            rboAll.Checked = true;

            // Filling BookNames
            DataTable TblPart = new DataTable();
            // Purchase books are account rows whose AccType is 'PURCHASE BOOK'. isnull turns a
            // null AccType into an empty string, which does not match.
            string SQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " +
                      this.OrdDatabase + ".dbo.AccMst " +
                      " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' " +
                      "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblPart, SQuery);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";

            cboBookId.DataSource = TblPart;
            cboBookId.SelectedIndex = -1;

            // Filling Accounts
            DataTable TblPart2 = new DataTable();
            // The Address column joins block, landmark, street, area and city with spaces. isnull
            // on each part keeps one missing part from making the whole address null. The left
            // joins keep accounts that have no area or city.
            SQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' +" +
                    " isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " +
                      this.OrdDatabase + ".dbo.AccMst  left join " +
                      this.OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " +
                      this.OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                      "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblPart2, SQuery);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";

            cboAccId.DataSource = TblPart2;
            cboAccId.SelectedIndex = -1;

            // Filling AcGroup names
            DataTable TblPart3 = new DataTable();
            // Account groups, ordered by name; isnull turns a null id into 0.
            SQuery = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                      " From " + this.OrdDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(TblPart3, SQuery);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";

            cboAcGrpId.DataSource = TblPart3;
            cboAcGrpId.SelectedIndex = -1;

            // Filling Branch names
            DataTable TblPart4 = new DataTable();
            // Branch list read from OrdDatabase at run time.
            SQuery = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId" +
                     " From " + this.OrdDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";

            BaseClass.FillTable(TblPart4, SQuery);

            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";

            cboBranchId.DataSource = TblPart4;
            cboBranchId.SelectedIndex = -1;

            // Filling Agents
            DataTable TblPart5 = new DataTable();
            // Agents are account rows whose AccType is 'Agent', so this list and the book list
            // draw from the same AccMst table with different type filters.
            SQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " +
                      this.OrdDatabase + ".dbo.AccMst " +
                      " where isnull(AccType,'') = 'Agent' " +
                      "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblPart5, SQuery);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";

            cboAgentId.DataSource = TblPart5;
            cboAgentId.SelectedIndex = -1;

            // Setting Dates
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // Each date is written to its text box and then parsed back, so FDate and TDate match
            // what the masked boxes actually show.
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        /// <summary>
        /// Rebuilds the whole report on each click. Dates are re-read, id lists are collected, the
        /// query is run, rows are filtered, and titles and sums are registered before the layout is
        /// applied. The optional transfer runs only after the grid has been bound.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are parsed from the masked boxes again, so edits made after load take effect.
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            // Creating where condition
            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every filter below append " And ..." without
            // checking whether it is the first condition.
            string QryCond = " where 1 = 1";

            if (AccIds != "")
            {
                // Example: if GetIds returns "5,9", this appends " And AccMst.AccId In (5,9)". The
                // list is put into the SQL text as it is.
                QryCond = QryCond + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                QryCond = QryCond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                QryCond = QryCond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent and book filters test the order header columns, while account, group and
                // branch filters test the joined master tables.
                QryCond = QryCond + " And PurcOrdMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                QryCond = QryCond + " And PurcOrdMst.BookId In (" + BookIds + ")";
            }

            // A date condition is added only when both parsed years are greater than 1911.
            // Otherwise orders of every date are listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With Opening ticked, orders whose Code is 'GOPN' or 'PORD' are included
                    // whatever their date, together with orders inside the period.
                    // TransferToNextYear inserts its orders with Code 'GOPN'.
                    QryCond = QryCond + " And ( isnull(PurcOrdMst.Code,'') In ('GOPN','PORD') or " +
                              " convert(date,PurcOrdMst.OrdDt,106) between " + FDate.Tostring().v2c("D") +
                              " And " + TDate.Tostring().v2c("D") + ")";
                }
                else
                {
                    QryCond = QryCond + " And convert(date,PurcOrdMst.OrdDt,106) between " + FDate.Tostring().v2c("D") +
                              " And " + TDate.Tostring().v2c("D");
                }
            }

            // Returns one row per order detail line, because PurcOrdDetId is in the GROUP BY.
            // Challan and bill quantities come from subqueries that are already summed per
            // PurcOrdDetId, so joining them does not repeat detail rows. Balance is ordered minus
            // (challaned plus billed). For example, Pcs 100, ChlnPcs 30 and BillPcs 20 give BalPcs
            // 50. Dates use convert style 3 (dd/mm/yy). The user name comes from UserMst in
            // gComDatabase, not from OrdDatabase.
            string SQuery = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr, " +
                            "convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate,isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo," +
                            "isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                            " isnull(HasteMst.HasteName,'') HasteName,isnull(StationMst.CityName,'') StationName," +
                            "isnull(PurcOrdMst.PtyRefNo,'') RefBy, isnull(sum(PurcOrdDet.PCase),0) PCase,isnull(sum(PurcOrdDet.Box),0) Box, " +
                            "isnull(sum(PurcOrdDet.Pcs),0) Pcs,isnull(sum(PurcOrdDet.NetPcs),0) NetPcs, " +
                            " isnull(sum(PChlnDet.ChlnPCase),0) ChlnPCase,isnull(sum(PChlnDet.ChlnBox),0) ChlnBox,isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs, " +
                            " isnull(sum(PDet.BillPCase),0) BillPCase,isnull(sum(PDet.BillBox),0) BillBox,isnull(sum(PDet.BillPcs),0) BillPcs, " +
                            " isnull(sum(PurcOrdDet.PCase),0) - ( isnull(sum(PChlnDet.ChlnPCase),0) + isnull(sum(PDet.BillPCase),0)) BalPCase," +
                            " isnull(sum(PurcOrdDet.Box),0) - ( isnull(sum(PChlnDet.ChlnBox),0) + isnull(sum(PDet.BillBox),0)) BalBox," +
                            " isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs, " +
                            " isnull(PurcOrdMst.Remarks,'') Remark,isnull(PurcOrdMst.Lrno,'') LrNo, isnull(PurcOrdMst.LocalOgs,'') LocalOgs," +
                            " isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName, " +
                            " isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                            " isnull(PurcOrdDet.ItemId,0) ItemId, isnull(sum(PurcOrdDet.Pcs),0) Pcs, " +
                            " isnull(sum(PurcOrdDet.Amount),0) Amount, isnull(PurcOrdDet.Remarks,'') GridRemarks, " +
                            " isnull(sum(PDet.BillPcs),0) BillPcs, " +
                            " isnull(PurcOrdMst.Remarks,'') Remarks,isnull(PurcOrdMst.Lrno,'') LrNo, " +
                            " isnull(PurcOrdMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, " +
                            " isnull(UserMst.Username,'') Username, isnull(PurcOrdMst.BookId,0) BookId,isnull(PurcOrdMst.AccId,0) AccId," +
                            " isnull(PurcOrdMst.AgentId,0) AgentId, isnull(PurcOrdMst.TransportId,0) TransportId, " +
                            " isnull(PurcOrdMst.HasteId,0) HasteId, convert(varchar(10),PurcOrdDet.DispDate,3) DispDate, " +
                            " isnull(PurcOrdDet.VatGAmt,0) VatGAmt, isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.SGstAmt,0) SGstAmt, " +
                            " isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.CGstAmt,0) CGstAmt, " +
                            " isnull(PurcOrdDet.IGstPer,0) IGstPer,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, " +
                            " isnull(PurcOrdDet.LotId,0) LotId,isnull(PurcOrdDet.Rate,0) Rate, " +
                            " isnull(PurcOrdDet.RateApp,'') RateApp,isnull(PurcOrdDet.Amount,0) Amt,isnull(PurcOrdDet.Mrp,0) Mrp, " +
                            " isnull(PurcOrdDet.GAmt,0) GAmt, isnull(PurcOrdMst.StationId,0) StationId,isnull(PurcOrdDet.PurcOrdId,0) PurcOrdId," +
                            " isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId " +
                            "From " + this.OrdDatabase + ".dbo.PurcOrdDet left join " + this.OrdDatabase + ".dbo.PurcOrdMst on " +
                            "PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId left join " + this.OrdDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId " +
                            "left join " + this.OrdDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId " +
                            "left join " + this.OrdDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId " +
                            "left join " + this.OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + this.OrdDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = PurcOrdMst.HasteId " +
                            "left join " + this.OrdDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                            "left join " + this.OrdDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcOrdMst.StationId " +
                            "left join " + this.OrdDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = PurcOrdMst.BranchId " +
                            "left join " + this.OrdDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                            "left join " + this.OrdDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId " +
                            "left join " + this.OrdDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcOrdMst.CrtBy " +
                            "left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcChlnDet.PCase),0) ChlnPCase," +
                            " isnull(Sum(PurcChlnDet.Box),0) ChlnBox, isnull(Sum(PurcChlnDet.Pcs),0) ChlnPcs " +
                            " from " + this.OrdDatabase + ".dbo.PurcChlnDet group by isnull(PurcChlnDet.PurcOrdDetId,0) ) " +
                            " PChlnDet on PChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
                            "left join ( select isnull(PurcDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcDet.PCase),0) BillPCase," +
                            " isnull(Sum(PurcDet.Box),0) BillBox, isnull(Sum(PurcDet.Pcs),0) BillPcs " +
                            " from " + this.OrdDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcOrdDetId,0) ) " +
                            " PDet on PDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId" +
                            QryCond +
                            " group by isnull(PurcOrdMst.OrdNo,0),isnull(PurcOrdMst.OrdChr,''), convert(varchar(10),PurcOrdMst.OrdDt,3), " +
                            "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                            "isnull(HasteMst.HasteName,''),isnull(StationMst.CityName,''),isnull(PurcOrdMst.PtyRefNo,''), " +
                            "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcOrdMst.Remarks,''), " +
                            "isnull(PurcOrdMst.Lrno,''),isnull(PurcOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''), " +
                            "isnull(UserMst.UserName,''),isnull(BranchMst.BranchName,''),  " +
                            "isnull(AreaMst.AreaName,''),isnull(CategoryMst.CategoryName,''), " +
                            "isnull(PurcOrdDet.ItemId,0), isnull(PurcOrdDet.Remarks,''), " +
                            "isnull(PurcOrdMst.Remarks,''),isnull(PurcOrdMst.Lrno,''), " +
                            "isnull(PurcOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''), " +
                            "isnull(UserMst.Username,''), isnull(PurcOrdMst.BookId,0),isnull(PurcOrdMst.AccId,0), " +
                            "isnull(PurcOrdMst.AgentId,0), isnull(PurcOrdMst.TransportId,0), " +
                            " isnull(PurcOrdMst.HasteId,0), convert(varchar(10),PurcOrdDet.DispDate,3), " +
                            "isnull(PurcOrdDet.VatGAmt,0), isnull(PurcOrdDet.SGstPer,0),isnull(PurcOrdDet.SGstAmt,0), " +
                            "isnull(PurcOrdDet.CGstPer,0),isnull(PurcOrdDet.CGstAmt,0), " +
                            "isnull(PurcOrdDet.IGstPer,0),isnull(PurcOrdDet.IGstAmt,0), " +
                            "isnull(PurcOrdDet.LotId,0),isnull(PurcOrdDet.Rate,0), isnull(PurcOrdDet.RateApp,''),isnull(PurcOrdDet.Amount,0),isnull(PurcOrdDet.Mrp,0), isnull(PurcOrdDet.GAmt,0), " +
                            "isnull(PurcOrdMst.StationId,0),isnull(PurcOrdDet.PurcOrdId,0),isnull(PurcOrdDet.PurcOrdDetId,0)" +
                            " order by isnull(PurcOrdMst.OrdNo,0)";

            // Receives the query result. Its DefaultView is filtered, bound to the grid and later
            // handed to the transfer.
            DataTable Tbl = new DataTable();

            BaseClass.FillTable(Tbl, SQuery);

            // GetCustomFields runs on the filled table before any row filter or layout is applied.
            GetCustomFields(Tbl);

            if (rboClose.Checked)
            {
                // Close keeps lines whose three balances are all exactly zero. A line with BalPcs
                // -5 fails this test and also fails the Pending test below, so over-delivered
                // lines show only under All.
                Tbl.DefaultView.RowFilter = " BalPCase = 0 And  BalBox = 0 And BalPcs = 0";
            }
            
            if (rboPending.Checked)
            {
                // Pending keeps a line when any of the three balances is above zero. For example,
                // BalPCase 0, BalBox 0 and BalPcs 3 is pending.
                Tbl.DefaultView.RowFilter = " BalPCase > 0 or  BalBox > 0 or BalPcs >  0";
            }

            // Call to set the sum for the detail column.
            this.SumRowGroupColorName = "LightBlue";
            // Each entry gives a field name, the aggregate "Sum" and the display format "0.000"
            // for the summary rows.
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

            // Call to set the list of strings that are to be shown at the top of the page in a Letter Head style.
            string TitleRow1 = GlobalVars.gcCompName.ToUpper();
            string TitleRow2 = GlobalVars.gcCompAdd1.Tostring();
            // Third title row states the period. It is rewritten below when the saved layout
            // supplies its own report title.
            string TitleRow3 = "Purchase Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title array holds text, font name, size, colour, an empty fifth value and the
            // style ("Bold" or blank).
            TitleRows.Add(new string[] { TitleRow1, "verdana", "20", "Black", "", "Bold" });

            TitleRows.Add(new string[] { TitleRow2, "Arial New", "15", "Black", "", "Bold" });

            TitleRows.Add(new string[] { TitleRow3, "Arial New", "10", "DarkGreen", "", "" });

            // Call to reset the grouping of the grid rows.
            base.ResetGroupBy(ref Tbl);

            // Call to apply the grid style from the xml, if no style exists then the default style is to be applied.
            SetGridLayoutFromXMLString(true);
            // RepTitleXML is read after the first layout call. When it is not blank, it replaces
            // the heading text of the third title row and the period suffix is kept.
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                // Example: a layout title "Pending PO" with the financial year dates gives
                // "Pending PO For the Period <FDate> To <TDate>".
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Assigning the datasource to the grid.
            this.gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);

            // Again call base method to apply the formatting to the rows of the grid, specified in the xml.
            SetGridLayoutFromXMLString(false);

            // Call to set the grand Total for the count of groups
            SetGrandTotalRow();

            // Call to check for the style and stock transfer

            if (ChkTransfer.Checked && cboStyle.Text.ToString().Trim() != "")
            {
                // The transfer is refused while a report style is selected. The grid has already
                // been bound, so the report is still shown.
                MessageBox.Show("Please make report style blank to stock transfer", "Bluefin Software");
                return;
            }

            if (ChkTransfer.Checked)
            {
                // Only the rows left in the filtered view are transferred. With Pending ticked,
                // for example, fully closed lines are not copied.
                TransferToNextYear(Tbl.DefaultView);
            }
        }

        /// <summary>
        /// Copies the given order lines into the next year's order database. It first finds the
        /// target database through CompMst and removes earlier 'GOPN' orders there that have no
        /// challan lines. It then inserts one new header for each distinct PurcOrdId, followed by
        /// that order's lines carrying their remaining balance.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // Lines are grouped and linked by PurcOrdId, so the transfer stops when the table has
            // no such column.
            if (TblView.Table.Columns["PurcOrdId"] == null)
            {
                MessageBox.Show("Please visible true PurcOrdId field from setting to transfer stock", "Bluefin Software");
                return;
            }

            // Call to check if next Year is created.
            int ToCompId = 0;
            // Company ids and database names found by the CompMst lookups below. ToDb and ToCompId
            // are overwritten by the later blocks, and the last block decides their final values.
            int FromCompId = 0;
            int CompId = 0;
            int NextYearId = 0;

            string FromDb = "";
            string ToDb = "";
            string CompName = "";
            string Qry = "";

            using (DataTable TblPart = new DataTable())
            {
                CompId = 0;
                CompName = "";

                // Looks for another company with the same financial year dates in the same
                // CompGroup that is marked IsProdCompany 'Y'. When there is none, the current
                // company and database are used.
                Qry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName " +
                      "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                      "Where FromDate = " + GlobalVars.FyStartDate.Tostring().v2c("D") +
                      " And   ToDate = " + GlobalVars.FyEndDate.Tostring().v2c("D") + " And isnull(CompId,0) <> " +
                      GlobalVars.gnCompId.ToString() + " And isnull(CompGroup,'') = " + GlobalVars.gCompGroup.Tostring().v2c("C") + " And " +
                      "isnull(IsProdCompany,'') = 'Y'";

                BaseClass.FillTable(TblPart, Qry);

                if (TblPart.Rows.Count > 0)
                {
                    FromDb = Extension.Tostring(TblPart.Rows[0]["DbName"]).Trim();
                    CompId = Extension.ToInt32(TblPart.Rows[0]["CompId"]);
                    FromCompId = CompId;
                    CompName = Extension.Tostring(TblPart.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    FromDb = GlobalVars.gCurDatabase;
                    CompId = GlobalVars.gnCompId;
                    FromCompId = GlobalVars.gnCompId;
                }
            }

            using (DataTable TblPart = new DataTable())
            {
                // Reads the next-year database of the company found above. A blank NextYrDbName
                // stops the transfer with a message.
                Qry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId " +
                      "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                      "Where isnull(CompId,0) = " + CompId.ToString();

                BaseClass.FillTable(TblPart, Qry);

                if (Extension.Tostring(TblPart.Rows[0]["NextYrDbName"]).Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + CompName + "\nData transfer not possible", "Bluefin Software");
                    return;
                }

                ToDb = Extension.Tostring(TblPart.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                NextYearId = Extension.ToInt32(TblPart.Rows[0]["NextYrId"]);
                ToCompId = NextYearId;
            }

            using (DataTable TblPart = new DataTable())
            {
                CompId = 0;
                CompName = "";

                // Second lookup for a company with the same year dates marked IsOrdCompany 'Y',
                // without the group condition; the current company is used when none is found. Its
                // next-year database, read below, is the ToDb that the inserts use.
                Qry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName " +
                      "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                      "Where FromDate = " + GlobalVars.FyStartDate.Tostring().v2c("D") +
                      " And   ToDate = " + GlobalVars.FyEndDate.Tostring().v2c("D") + " And isnull(CompId,0) <> " +
                      GlobalVars.gnCompId.ToString() + " And " +
                      "isnull(IsOrdCompany,'') = 'Y'";

                BaseClass.FillTable(TblPart, Qry);

                if (TblPart.Rows.Count > 0)
                {
                    ToDb = Extension.Tostring(TblPart.Rows[0]["DbName"]).Trim();
                    CompId = Extension.ToInt32(TblPart.Rows[0]["CompId"]);
                    ToCompId = CompId;
                    CompName = Extension.Tostring(TblPart.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    ToDb = GlobalVars.gCurDatabase;
                    CompId = GlobalVars.gnCompId;
                    ToCompId = CompId;
                }
            }

            using (DataTable TblPart = new DataTable())
            {
                // A blank NextYrDbName again stops the transfer. Otherwise ToDb becomes that name
                // in upper case, and ToCompId becomes its CompId.
                Qry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId " +
                      "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                      "Where isnull(CompId,0) = " + CompId.ToString();

                BaseClass.FillTable(TblPart, Qry);

                if (Extension.Tostring(TblPart.Rows[0]["NextYrDbName"]).Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + CompName + "\nData transfer not possible", "Bluefin Software");
                    return;
                }

                ToDb = Extension.Tostring(TblPart.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                NextYearId = Extension.ToInt32(TblPart.Rows[0]["NextYrId"]);
                ToCompId = NextYearId;
            }

            // Cleaning from table
            string Entry = "PORD";
            // Every header this method inserts carries Entry 'PORD' and Code 'GOPN'. The clean-up
            // query below finds earlier transferred orders by these values.
            string Code = "GOPN";

            using (DataTable TblPart = new DataTable())
            {
                // Lists transferred orders in ToDb where no PurcChlnDet row points at any of their
                // lines. max(isnull(...,0)) = 0 holds only when every join found no challan. These
                // orders are deleted before inserting, so running the transfer again does not
                // duplicate them, while orders that already have challans are kept.
                Qry = " Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId from " + ToDb + ".dbo.PurcOrdMst " +
                      "left join " + ToDb + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdId = PurcOrdMst.PurcOrdId " +
                      "left join " + ToDb + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
                      "where isnull(PurcOrdMst.Entry,'') = " + Entry.v2c("C") + " And " +
                      "isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") + " Group by isnull(PurcOrdMst.PurcOrdId,0) " +
                      "Having max(isnull(PurcChlnDet.PurcOrdDetId,0)) = 0 ";
                
                BaseClass.FillTable(TblPart, Qry);

                foreach(DataRow Row in TblPart.Rows)
                {
                    int PurcOrdId = Extension.ToInt32(Row["PurcOrdId"]);
                    string SQry = "Delete from " + ToDb + ".dbo.PurcOrdMst Where isnull(PurcOrdId,0) = " + PurcOrdId.ToString();
                    BaseClass.ExecuteSQL(SQry);
                }
            }

            // Progress form sized to the number of rows in the view.
            frmProgBar ab = new frmProgBar("Please Wait");

            // To bring the form in front
            ab.BringToFront();

            ab.progressBar1.Step = 1;
            int dMax = TblView.Count;
            ab.progressBar1.Maximum = dMax;
            ab.progressBar1.Value = 0;

            ab.Show();
            ab.BringToFront();

            int MaxDcRows = TblView.Count;

            // Sorting by PurcOrdId puts all lines of one order next to each other, which the
            // header-and-lines loop below depends on. For example, ids 7, 7, 9 give two headers,
            // with two lines under the first.
            TblView.Sort = "PurcOrdId";

            // The outer loop has no increment. The inner loop advances j past every line of the
            // current order.
            for (int j = 0; j < MaxDcRows; )
            {
                // Posting Purchase Order
                int PurcOrdId = Extension.ToInt32(TblView[j]["PurcOrdId"]);

                DataRowView Row = TblView[j];

                int BookId = Extension.ToInt32(Row["BookId"]);
                int AccId = Extension.ToInt32(Row["AccId"]);
                int AgentId = Extension.ToInt32(Row["AgentId"]);
                int TransportId = Extension.ToInt32(Row["TransportId"]);
                int HasteId = Extension.ToInt32(Row["HasteId"]);
                int StationId = Extension.ToInt32(Row["StationId"]);

                // An order with no account is given the id returned by BaseClass.AddNewAccount for
                // "GODOWN OPENING".
                if(AccId == 0)
                {
                    AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS","");
                }

                // The order number is kept and "O" is added to its suffix. For example, OrdChr "A"
                // becomes "AO".
                string OrdChr = Extension.Tostring(Row["OrdChr"]).Trim() + "O";
                
                // Adding New Purchase Order
                string UQry = "Insert into " + ToDb + ".dbo.PurcOrdMst(Entry, Code, PrevPurcOrdId, " +
                              "BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, " +
                              "PtyRefNo,Remarks) Values (" +
                              Entry.v2c("C") + ", " +
                              Code.v2c("C") + "," +
                              PurcOrdId.ToString() + "," +
                              Extension.Tostring(Row["BookId"]).v2c("N") + "," +
                              Extension.Tostring(AccId).v2c("N") + "," +
                              Extension.Tostring(Row["AgentId"]).v2c("N") + "," +
                              Extension.Tostring(Row["HasteId"]).v2c("N") + "," +
                              Extension.Tostring(Row["TransportId"]).v2c("N") + "," +
                              Extension.Tostring(Row["StationId"]).v2c("N") + "," +
                              Extension.ToInt32(Row["OrdNo"]).ToString() + "," +
                              OrdChr.v2c("C") + "," +
                              Extension.Tostring(Row["OrdDate"]).Trim().v2c("D") + "," +
                              Extension.Tostring(Row["RefBy"]).Trim().v2c("C") + "," +
                              Extension.Tostring(Row["Remarks"]).Trim().v2c("C") + ")";

                // PrevPurcOrdId stores the source order id, and the next query uses it to find the
                // new header's id.
                BaseClass.ExecuteSQL(UQry);

                // To get the New Purc Order Id
                int NewPurcOrdId = 0;
                using (DataTable TblPart = new DataTable())
                {
                    // Takes the highest PurcOrdId linked to the source order, which is the header
                    // just inserted, even if older transferred copies remain. NewPurcOrdId stays 0
                    // when nothing is found.
                    string ZQry = "Select isnull(PurcOrdId,0) PurcOrdId from " + ToDb + ".dbo.PurcOrdMst " +
                                  "Where isnull(PrevPurcOrdId,0) = " + PurcOrdId.ToString() +
                                  " order by isnull(PurcOrdId,0) desc";

                    BaseClass.FillTable(TblPart, ZQry);

                    if (TblPart.Rows.Count > 0)
                    {
                        NewPurcOrdId = Extension.ToInt32(TblPart.Rows[0]["PurcOrdId"]);
                    }
                }

                // Serial numbers restart at 1 for each new header.
                int SrNo = 0;
                // Walks the lines while the PurcOrdId matches, so every line of the order goes
                // under the same new header.
                for (; j < MaxDcRows && PurcOrdId == Extension.ToInt32(TblView[j]["PurcOrdId"]); j++)
                {
                    SrNo++;
                    double ShowPcs = Extension.ToDouble(TblView[j]["BalPcs"]);
                    // Quantity and weight balances are used only when the table has BalQty or
                    // BalWeight columns; otherwise 0 is written.
                    double ShowQty = TblView.Table.Columns.Contains("BalQty") ? Extension.ToDouble(TblView[j]["BalQty"]) : 0;
                    double ShowWeight = TblView.Table.Columns.Contains("BalWeight") ? Extension.ToDouble(TblView[j]["BalWeight"]) : 0;

                    // Negative balances are written as 0. For example, BalPcs -5 after an
                    // over-delivery becomes Pcs 0 on the new line.
                    if(Extension.ToDouble(TblView[j]["BalPcs"]) < 0)
                    {
                        ShowPcs = 0;
                    }

                    if (ShowQty < 0)
                    {
                        ShowQty = 0;
                    }

                    if (ShowWeight < 0)
                    {
                        ShowWeight = 0;
                    }

                    // Adding Stock Transfer Details
                    string AQry = "Insert into " + ToDb + ".dbo.PurcOrdDet(PurcOrdId, SrNo, ItemId, " +
                                " LotId, Pcs, Qty, Weight, " +
                                " Rate, RateApp, Amount,Mrp,GAmt, VatGAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks) " +
                                "Values ( " + NewPurcOrdId.ToString() + "," + SrNo.ToString() + "," +
                                Extension.Tostring(TblView[j]["ItemId"]).v2c("N") + "," +
                                Extension.Tostring(TblView[j]["LotId"]).v2c("N") + "," +
                                ShowPcs.ToString() + "," +
                                ShowQty.ToString() + "," + ShowWeight.ToString() + "," +
                                Extension.ToDouble(TblView[j]["Rate"]).ToString() + "," +
                                Extension.Tostring(TblView[j]["RateApp"]).Trim().v2c("C") + "," +
                                Extension.ToDouble(TblView[j]["Amt"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["Mrp"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["GAmt"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["VatGAmt"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["SGstPer"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["SGstAmt"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["CGstPer"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["CGstAmt"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["IGstPer"]).ToString() + "," +
                                Extension.ToDouble(TblView[j]["IGstAmt"]).ToString() + "," +
                                Extension.Tostring(TblView[j]["DispDate"]).Trim().v2c("D") + "," +
                                Extension.Tostring(TblView[j]["GridRemarks"]).Trim().v2c("C") + ")";

                    BaseClass.ExecuteSQL(AQry);
                }
            }

            // The progress form is closed after all orders have been written. It is not reached
            // when one of the earlier checks returns.
            ab.Dispose();
        }
    }
}
