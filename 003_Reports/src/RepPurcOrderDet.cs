/*
 * Builds the Purchase Order Detail report: on load it fills the book, account, account-group,
 * branch and agent pickers from the current database and sets default dates, and on Show it turns
 * those choices into a SQL WHERE and HAVING clause. The query compares the quantities on each
 * order line with what challans and bills have already received, giving a balance per case, box
 * and piece. The resulting table is handed to the RepOptions base, which lays out the grid with
 * sum rows, title rows and a layout loaded from XML.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.UI;
using Liabrary;

namespace Reports
{
    public partial class RepPurcOrderDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Parsed from the date boxes on load and again on each Show; the report heading uses them,
        /// so it shows the dates actually applied.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Each Ids field holds the last selection read from its picker; an empty string means that
        /// filter is not applied.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string BranchIds = "";
        public RepPurcOrderDet()
        {
            InitializeComponent();
        }

        private void RepPurcOrderDet_Load(object sender, EventArgs e)
        {
            // FillComboFromXml runs before the pickers and dates are filled below.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each picker gets its own table whose first column is a constant ColChk of 0.
        /// DisplayMember and ValueMember are set before DataSource, so the control binds once with
        /// the right columns, and SelectedIndex -1 leaves every picker empty.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable DtGrid0 = new DataTable();
            // Only accounts with AccType 'PURCHASE BOOK' are offered as books; AccId is exposed as
            // BookId.
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + 
                            " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DtGrid0, strSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = DtGrid0;
            cboBookId.SelectedIndex = -1;

            DataTable DtGrid1 = new DataTable();
            // isnull on every address part matters: under SQL Server's default settings a single
            // NULL part would make the whole concatenated Address NULL.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "+
                    " + ' ' + isnull(AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " + 
                    " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DtGrid1, strSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = DtGrid1;
            cboAccId.SelectedIndex = -1;

            DataTable DtGrid2 = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(DtGrid2, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = DtGrid2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable DtGrid3 = new DataTable();
            strSql = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(DtGrid3, strSql);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = DtGrid3;
            cboBranchId.SelectedIndex = -1;

            DataTable DtGrid4 = new DataTable();
            // Agents are ordinary AccMst rows picked out by AccType 'Agent'.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DtGrid4, strSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = DtGrid4;
            cboAgentId.SelectedIndex = -1;

            // Defaults run from the financial year start to today; the dates are read back from
            // the text boxes so they hold exactly what the masked boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = DateTime.Now.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// The dates are re-read here because the user may have edited the boxes since load.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every optional filter below be appended as " And
            // ..." without checking whether it is the first condition.
            string whereCond = " where 1 = 1"
                + (AccIds != "" ? " And AccMst.AccId In (" + AccIds + ")" : "");
            AcGrpIds = GetIds(cboAcGrpId);
            // The group filter uses the group of the order's party account (AcGrpMst is joined
            // through AccMst.AcGrpId), not a group on the order itself.
            whereCond = whereCond
                + (AcGrpIds != "" ? " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")" : "");
            AgentIds = GetIds(cboAgentId);
            whereCond = whereCond
                + (AgentIds != "" ? " And PurcOrdMst.AgentId In (" + AgentIds + ")" : "");
            BranchIds = GetIds(cboBranchId);
            whereCond = whereCond
                + (BranchIds != "" ? " And BranchMst.BranchId In (" + BranchIds + ")" : "");
            BookIds = GetIds(cboBookId);
            whereCond = whereCond
                + (BookIds != "" ? " And PurcOrdMst.BookId In (" + BookIds + ")" : "");
            // The date filter is added only if both years are later than 1911; for example a To
            // date in year 1900 leaves out any date condition, so orders of every date are listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if(chkOpening.Checked)
                {
                    // With "With Opening" ticked, rows whose Code is GOPN or PORD are kept
                    // whatever their date, and all other rows must still fall in the range. The
                    // outer brackets keep this OR from swallowing the earlier And conditions.
                    whereCond = whereCond + " And ( isnull(PurcOrdMst.Code,'') In ('GOPN','PORD') or  convert(date,PurcOrdMst.OrdDt,106) between "
                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";

                }
                else
                {
                    // Converting OrdDt to date drops the time, and BETWEEN includes both ends, so
                    // an order placed late on the To day still matches.
                    whereCond = whereCond + " And convert(date,PurcOrdMst.OrdDt,106) between "
                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // With neither Close nor Pending checked, no HAVING is added and every grouped row is
            // shown.
            string sCondition = "";
            if (rboClose.Checked)
            {
                // Closed means all three balances are exactly zero. Example: ordered PCase 10,
                // challan 4, bill 6 gives 10 - (4 + 6) = 0, but Box and Pcs must also reach zero.
                sCondition = " Having ( isnull(Sum(PurcOrdDet.PCase),0) - " +
                         "( isnull(Sum(PChlnDet.ChlnPCase),0) + isnull(Sum(PDet.BillPCase),0)) = 0 " +
                         " and isnull(Sum(PurcOrdDet.Box),0) - " +
                         "( isnull(Sum(PChlnDet.ChlnBox),0) + isnull(Sum(PDet.BillBox),0)) = 0 " +
                         "and isnull(sum(PurcOrdDet.Pcs), 0) - (isnull(Sum(PChlnDet.ChlnPcs), 0) + isnull(Sum(PDet.BillPcs), 0)) = 0)";
            }
            if (rboPending.Checked)
            {
                // Pending means at least one balance is above zero: with PCase 10 - (4 + 6) = 0
                // but Box 5 - (0 + 0) = 5, the row counts as pending.
                sCondition = " Having ( isnull(Sum(PurcOrdDet.PCase),0) - " +
                         "( isnull(Sum(PChlnDet.ChlnPCase),0) + isnull(Sum(PDet.BillPCase),0)) > 0 " +
                         " or isnull(Sum(PurcOrdDet.Box),0) - " +
                         "( isnull(Sum(PChlnDet.ChlnBox),0) + isnull(Sum(PDet.BillBox),0)) > 0 " +
                         "or isnull(sum(PurcOrdDet.Pcs), 0) - (isnull(Sum(PChlnDet.ChlnPcs), 0) + isnull(Sum(PDet.BillPcs), 0)) > 0)";
            }


// Challan and bill quantities are first summed per PurcOrdDetId in the PChlnDet and PDet
// subqueries, so each order line joins at most one row from each and its ordered quantities are
// not multiplied when several challans or bills point at it. Every column in the select list that
// is outside Sum appears again in GROUP BY with the same expression, including the DelvDiffDays
// expression built from txtTDate. A column added to the select list outside Sum has to be added to
// GROUP BY as well, or the query fails. Each output row is one grouping of order, item, dispatch
// date and line remarks, with its quantities summed.
String StrSql = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr, " +
                " convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate," +
                "isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                "isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                "isnull(HasteMst.HasteName,'') HasteName,isnull(StationMst.CityName,'') StationName,isnull(PurcOrdMst.PtyRefNo,'') RefBy, " +
                "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, " +
                "isnull(Sum(PurcOrdDet.PCase),0) PCase,isnull(Sum(PurcOrdDet.Box),0) Box, isnull(Sum(PurcOrdDet.Pcs),0) Pcs," +
                "isnull(Sum(PurcOrdDet.NetPcs),0) NetPcs, " +
                "isnull(Sum(PChlnDet.ChlnPCase),0) ChlnPCase,isnull(Sum(PChlnDet.ChlnBox),0) ChlnBox,isnull(Sum(PChlnDet.ChlnPcs),0) ChlnPcs, " +
                "isnull(Sum(PDet.BillPCase),0) BillPCase,isnull(Sum(PDet.BillBox),0) BillBox,isnull(Sum(PDet.BillPcs),0) BillPcs, " +
                "convert(varchar(10),PurcOrdDet.DispDate,3) DispDate, Round(datediff(d, PurcOrdMst.OrdDt, PurcOrdDet.DispDate), 0) DispDiffDays, " +
                "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ", PurcOrdDet.DispDate), 0) DelvDiffDays, " +
                "isnull(Sum(PurcOrdDet.PCase),0) - ( isnull(Sum(PChlnDet.ChlnPCase),0) + isnull(Sum(PDet.BillPCase),0)) BalPCase, " +
                "isnull(Sum(PurcOrdDet.Box),0) - ( isnull(Sum(PChlnDet.ChlnBox),0) + isnull(Sum(PDet.BillBox),0)) BalBox, " +
                "isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(Sum(PChlnDet.ChlnPcs),0) + isnull(Sum(PDet.BillPcs),0)) BalPcs, isnull(PurcOrdDet.Remarks,'') GridRemarks," +
                "isnull(PurcOrdMst.Remarks,'') Remark,isnull(PurcOrdMst.Lrno,'') LrNo, isnull(PurcOrdMst.LocalOgs,'') LocalOgs," +
                "isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName" +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = PurcOrdMst.HasteId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcOrdMst.StationId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = PurcOrdMst.BranchId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcOrdMst.CrtBy " +
                " left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcChlnDet.PCase),0) ChlnPCase, " +
                "             isnull(Sum(PurcChlnDet.Box),0) ChlnBox, isnull(Sum(PurcChlnDet.Pcs),0) ChlnPcs " +
                "             from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(PurcChlnDet.PurcOrdDetId,0) ) " +
                "             PChlnDet on PChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId" +
                " left join ( select isnull(PurcDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcDet.PCase),0) BillPCase, " +
                "             isnull(Sum(PurcDet.Box),0) BillBox, isnull(Sum(PurcDet.Pcs),0) BillPcs " +
                "             from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcOrdDetId,0) ) " +
                "             PDet on PDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId" +
                "" + whereCond +
                " group by isnull(PurcOrdMst.OrdNo,0),isnull(PurcOrdMst.OrdChr,''),convert(varchar(10),PurcOrdMst.OrdDt,3), " +
                "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''),isnull(PurcOrdMst.Remarks,''), " +
                "isnull(HasteMst.HasteName,''),isnull(StationMst.CityName,''),isnull(PurcOrdMst.PtyRefNo,''), " +
                "isnull(ItemMst.HsnCode,''),isnull(ItemMst.ItemCode,''), " +
                "convert(varchar(10),PurcOrdDet.DispDate,3), Round(datediff(d, PurcOrdMst.OrdDt, PurcOrdDet.DispDate), 0), " +
                "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ", PurcOrdDet.DispDate), 0), " +
                "isnull(PurcOrdMst.Lrno,''),isnull(PurcOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,'')," +
                "isnull(PurcOrdDet.Remarks,''),isnull(UserMst.UserName, ''),isnull(BranchMst.BranchName,'') " + sCondition +
                " order by isnull(PurcOrdMst.OrdNo,0)";

            // The query text already contains the WHERE and HAVING clauses built above, and the
            // returned table is what the grid is bound to below.
            DataTable DtGrid = new DataTable();
            BaseClass.FillTable(DtGrid, StrSql);

            // GetCustomFields receives the table before the sum rows, titles and grid layout are
            // set up.
            GetCustomFields(DtGrid);

            // Each SumRowFieldNames entry gives a column name from the query, the aggregate to
            // apply and its number format; the names must match the query's column aliases
            // exactly.
            SumRowGroupColorName = "LightBlue";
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

            // hd3 uses FDate and TDate, so the heading shows the range read at the start of this
            // click.
            string hd1 = GlobalVars.gcCompName.ToUpper();
            string hd2 = GlobalVars.gcCompAdd1.Tostring();
            string hd3 = "Purchase Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an empty fifth value and
            // weight.
            this.TitleRows.Add(new string[] { hd1, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { hd2, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { hd3, "Arial New", "10", "DarkGreen", "", "" });

            // SetGridLayoutFromXMLString is called with true before the grid is bound and with
            // false after; the binding sits between the two calls.
            ResetGroupBy(ref DtGrid, null);
            SetGridLayoutFromXMLString(true);

            // When a saved report title exists, it replaces the text of title row 2 while keeping
            // the period suffix; that row's font settings stay as given above.
            if(RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            }

            // The grid is bound to the table's DefaultView with an empty data member, so its
            // columns come straight from the query's aliases.
            this.gridControl1.SetDataBinding(DtGrid.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);
            // SetGrandTotalRow comes last, after the data is bound and the second layout call has
            // run.
            SetGrandTotalRow();
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
        }
    }
}
