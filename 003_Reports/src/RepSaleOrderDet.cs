/*
 * Shows sale order lines against the quantities already taken into sale challans and sale bills,
 * giving a balance in cases, boxes and pieces. On load, the filter lists for sales books,
 * accounts, account groups, agents and branches are filled from the current database, and the date
 * range is preset. Pressing Show reads those filters, builds WHERE and HAVING text, and runs one
 * grouped query. The resulting table is then handed to the inherited sum-row, title and grid
 * layout calls. The class fields carry the chosen dates and id lists between these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;
using Xceed.Grid.Reporting;
namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions. It supplies the filter controls and the query, while the
    /// inherited members provide the grid, title rows, sum rows and layout calls used in
    /// btnShow_Click.
    /// </summary>
    public class RepSaleOrderDet : RepOptions
    {
        #region Report Setting
        /// <summary>
        /// Period bounds. They are set from the text boxes on load and again on every Show, and are
        /// used both in the WHERE text and in the report heading.
        /// </summary>
        DateTime FDate,TDate;
        /// <summary>
        /// Id lists from GetIds, pasted inside SQL IN (...) clauses. An empty string means that
        /// filter is left out. Only the Show handler fills them.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string BranchIds = "";
       
        public RepSaleOrderDet()
        {
            InitializeComponent();
        }
         

        /// <summary>
        /// Load handler, wired in InitializeComponent. FillComboFromXml(false) is called before the
        /// lists are bound in RepOptionsLoad.
        /// </summary>
        private void RepSaleOrderDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds the five filter combos to fresh lookup tables and presets the dates. All is
        /// checked so that no HAVING filter applies until the user picks Close or Pending.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            // Books are the accounts whose AccType is 'SALES BOOK'. Through isnull, missing names
            // become '' and missing ids become 0.
            DataTable dtbBook = new DataTable();
            var wsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,"+
                 "isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "+
                       " where isnull(AccMst.AccType,'') = 'SALES BOOK' "+
                         "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbBook, wsql);
            // Display and value members are set before DataSource. SelectedIndex -1 then clears
            // the selection that binding would otherwise make, so no book starts selected; the
            // same pattern repeats for each list below.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbBook;
            cboBookId.SelectedIndex = -1;

            DataTable dtbAcc = new DataTable();
            // The account list adds an Address column built from block, landmark, street, area and
            // city. Each part defaults to '' so that one missing part does not turn the whole text
            // null. The left joins keep accounts that have no area or city.
            wsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' '+" +
                "isnull(AccMst.LandMark,'') + ' '+ " +
               " isnull(AccMst.Street,'') + ' '+ " +
               " isnull( AreaMst.AreaName,'') + ' '+" +
               " isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase +
               ".dbo.AccMst "+
               "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
               "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbAcc, wsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbAcc;
            cboAccId.SelectedIndex = -1;

            DataTable dtbAcGrp = new DataTable();
            wsql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"+ 
                    "isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase +
                    ".dbo.AcGrpMst "+
                       " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbAcGrp, wsql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtbAgent = new DataTable();
            // Agents are the AccMst rows with AccType 'Agent', the same table that the account and
            // book lists read.
            wsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName ,"+
                "isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase +
                  ".dbo.AccMst "+
                      " where isnull(AccType,'') = 'Agent' "+
                       " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbAgent, wsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbAgent;
            cboAgentId.SelectedIndex = -1;

            // The From date starts at the financial year start and the To date at today. Both pass
            // through the text box, so FDate and TDate hold what ToDateTime parses back from the
            // displayed short date.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate= txtFDate.Text.ToDateTime();
            txtTDate.Text = DateTime.Now.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable dtbBranch = new DataTable();
            wsql = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,"+
                "isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase+
                   ".dbo.BranchMst "+
            "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtbBranch, wsql);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtbBranch;
            cboBranchId.SelectedIndex = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read here, so edits made after load are used. Every id list is also
            // refreshed from its combo on each click.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds=GetIds(cboAccId);
            // Starting with 'where 1 = 1' lets every optional filter be appended as ' And ...'
            // without tracking which one comes first.
            var wCondstr = " where 1 = 1";

            
            if (AccIds != "")
            {
                // For example, if AccIds were '5,9', this appends ' And AccMst.AccId In (5,9)'.
                wCondstr = wCondstr + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                wCondstr = wCondstr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                wCondstr = wCondstr + " And SaleOrdMst.AgentId In (" + AgentIds + ")";
            }
            BookIds= GetIds(cboBookId);
            if (BookIds != "")
            {
                wCondstr = wCondstr + " And SaleOrdMst.BookId In (" + BookIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                wCondstr = wCondstr + " And BranchMst.BranchId In ("+ BranchIds + ")";
            }

            // Dates are filtered only when both years are above 1911. Otherwise no date condition
            // is added and orders from every period are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening checked, orders whose Code is GOPN or SORD pass regardless of date.
                // That test is OR-ed with the range inside one parenthesis, so the earlier And
                // filters still apply to those orders.
                if (chkOpening.Checked) { 
                    wCondstr = wCondstr +
                       " And ( isnull(SaleOrdMst.Code,'') In ('GOPN','SORD') or " +
                     " convert(date,SaleOrdMst.OrdDt,106) " +
                             "between " + BaseClass.v2c(FDate.Tostring(), "D") +
                             " And " + BaseClass.v2c(TDate.Tostring(), "D")+ ")";
                }
                else
                {
                    // OrdDt is cast to date so that a time part does not drop orders dated on
                    // TDate. The between test is inclusive at both ends.
                    wCondstr = wCondstr +
                      " And convert(date,SaleOrdMst.OrdDt,106) " +
                            "between " + BaseClass.v2c(FDate.Tostring(), "D") +
                            " And " + BaseClass.v2c(TDate.Tostring(), "D") ;

                }
            }
            // HAVING stays empty for All. Close and Pending test the per-group balances (ordered
            // minus the sum of challan and bill) for cases, boxes and pieces.
            var wHstr = "";
            if (rboClose.Checked)
            {
                // Close needs all three balances to be exactly 0. Example: PCase 10 with challan 4
                // and bill 6 gives 0, and Box and Pcs must also reach 0.
                wHstr = " having ( isnull(sum(SaleOrdDet.PCase),0) - (" +
                       " isnull(sum(PChlnDet.ChlnPCase),0) + isnull(sum(PDet.BillPCase),0)) = 0 " +
                       " and isnull(sum(SaleOrdDet.Box),0) -" +
                       " ( isnull(sum(PChlnDet.ChlnBox),0) + isnull(sum(PDet.BillBox),0)) = 0" +
                       " and isnull(sum(SaleOrdDet.Pcs), 0) -" +
                       " (isnull(sum(PChlnDet.ChlnPcs), 0) + isnull(sum(PDet.BillPcs), 0)) = 0)";
            }
            if (rboPending.Checked)
            {
                // Pending needs any balance above 0; for example, 10 ordered, 4 in challans and 3
                // billed leaves 3. A group delivered beyond its order, with a negative balance and
                // none positive, matches neither Close nor Pending and shows only under All.
                wHstr = " having ( isnull(sum(SaleOrdDet.PCase),0) - " +
                     "( isnull(sum(PChlnDet.ChlnPCase),0) + isnull(sum(PDet.BillPCase),0)) > 0 " +
                     " or isnull(sum(SaleOrdDet.Box),0) - " +
                     "( isnull(sum(PChlnDet.ChlnBox),0) + isnull(sum(PDet.BillBox),0)) > 0" +
                     " or isnull(sum(SaleOrdDet.Pcs), 0) - " +
                     "(isnull(sum(PChlnDet.ChlnPcs), 0) + isnull(sum(PDet.BillPcs), 0)) > 0)";
            }
            
            // Detail lines are left-joined to their order header, item, party, branch, haste,
            // station, book, group, agent, transport and creator; the creator's UserMst comes from
            // gComDatabase. Challan and bill quantities are pre-summed per SaleOrdDetId in derived
            // tables, so each line joins at most one row of each and its sums are not multiplied.
            // The Bal columns repeat the HAVING arithmetic. DelvDiffDays counts days from the To
            // date text to DispDate. Every non-aggregate select expression is repeated in the
            // group by, so a new column must be added in both places.
            var wsql = "Select isnull(BookMst.AccName,'') BookName,"+
                "isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr, "+
                "isnull(SaleOrdMst.OrdNoStr,'') OrdNoStr, "+
                "convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,"+
                "isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType,"+
                "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, "+
                "isnull(AcGrpMst.AcGrpName,'') AcGrpName, "+
                "isnull(AgentMst.AccName,'') AgentName, " +
                "isnull(ItemMst.ItemName,'') ItemName, "+
                "isnull(HasteMst.HasteName,'') HasteName,"+
                "isnull(StationMst.CityName,'') StationName,"+
                "isnull(SaleOrdMst.PtyRefNo,'') RefBy, "+
                "isnull(ItemMst.HsnCode,'') HsnCode,"+
                "isnull(ItemMst.ItemCode,'') ItemCode, "+
                "isnull(sum(SaleOrdDet.PCase),0) PCase,"+
                "isnull(sum(SaleOrdDet.Box),0) Box, "+
                "isnull(sum(SaleOrdDet.Pcs),0) Pcs,"+
                "isnull(sum(SaleOrdDet.NetPcs),0) NetPcs, "+
                "isnull(sum(PChlnDet.ChlnPCase),0) ChlnPCase,"+
                "isnull(sum(PChlnDet.ChlnBox),0) ChlnBox,"+
                "isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs, "+
                "isnull(sum(PDet.BillPCase),0) BillPCase,"+
                "isnull(sum(PDet.BillBox),0) BillBox,"+
                "isnull(sum(PDet.BillPcs),0) BillPcs, "+
                "convert(varchar(10),SaleOrdDet.DispDate,3) DispDate, "+
                "Round(datediff(d, SaleOrdMst.OrdDt, SaleOrdDet.DispDate), 0) DispDiffDays, "+
                "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ", SaleOrdDet.DispDate), 0) DelvDiffDays, "+
                "isnull(sum(SaleOrdDet.PCase),0) - ("+
                "isnull(sum(PChlnDet.ChlnPCase),0) + isnull(sum(PDet.BillPCase),0)) BalPCase, "+
                "isnull(sum(SaleOrdDet.Box),0) - ("+
                "isnull(sum(PChlnDet.ChlnBox),0) + isnull(sum(PDet.BillBox),0)) BalBox, "+
                "isnull(sum(SaleOrdDet.Pcs),0) - ("+
                "isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs, " +
                "isnull(SaleOrdDet.Remarks,'') GridRemarks, " +
                "isnull(SaleOrdMst.Remarks,'') Remark," +
                "isnull(SaleOrdMst.Lrno,'') LrNo, "+
                "isnull(SaleOrdMst.LocalOgs,'') LocalOgs"+
                 ",isnull(TransportMst.TransportName,'') TransportName, " +
                "isnull(UserMst.UserName,'') UserName" +
                ",isnull(BranchMst.BranchName,'') BranchName "+
                " From " + GlobalVars.gCurDatabase +
                ".dbo.SaleOrdDet " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = "+
                   "SaleOrdDet.SaleOrdId " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId "+
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.AccMst on AccMst.AccId = "+
                   "SaleOrdMst.AccId " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.BranchMst BranchMst" +
                   " on BranchMst.BranchId = "+
                   "SaleOrdMst.BranchId " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.HasteMst HasteMst on HasteMst.HasteId = "+
                   "SaleOrdMst.HasteId " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.CityMst StationMst on StationMst.CityId = "+
                   "SaleOrdMst.StationId "+
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.AccMst "+
                   "BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "+
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.AccMst "+
                   "AgentMst on AgentMst.AccId = SaleOrdMst.AgentId "+
                "left join " + GlobalVars.gCurDatabase +
                   ".dbo.TransportMst "+
                   "TransportMst on TransportMst.TransportId = " +
                   "SaleOrdMst.TransportId "+
                "left join " + GlobalVars.gComDatabase +
                     ".dbo.UserMst on UserMst.UserId = SaleOrdMst.CrtBy "+
                "left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId," +
                "isnull(Sum(SaleChlnDet.PCase),0) ChlnPCase,"+
                "isnull(Sum(SaleChlnDet.Box),0) ChlnBox, isnull(Sum(SaleChlnDet.Pcs),0) ChlnPcs "+
                "from " + GlobalVars.gCurDatabase +
                     ".dbo.SaleChlnDet group by isnull(SaleChlnDet.SaleOrdDetId,0) ) "+
                "PChlnDet on PChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                "left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,"+
                "isnull(Sum(SaleDet.PCase),0) BillPCase,"+
                "isnull(Sum(SaleDet.Box),0) BillBox, isnull(Sum(SaleDet.Pcs),0) BillPcs "+
                "from " + GlobalVars.gCurDatabase +
                    ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) "+
                "PDet on PDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                wCondstr+
                " group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,'')," +
                "convert(varchar(10),SaleOrdMst.OrdDt,3), isnull(SaleOrdDet.Remarks,''),"+
                 "isnull(SaleOrdMst.OrdNoStr,''), "+
                "convert(varchar(10), SaleOrdDet.DispDate, 3), "+
                "Round(datediff(d, SaleOrdMst.OrdDt, SaleOrdDet.DispDate), 0), " +
                "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") +
                ", SaleOrdDet.DispDate), 0), isnull(BookMst.AccName,''),"+
                "isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''),"+
                "isnull(SaleOrdMst.Remarks,''), isnull(AccMst.CategoryType,''),"+
                "isnull(ItemMst.HsnCode,''),isnull(ItemMst.ItemCode,''), isnull(HasteMst.HasteName,''),"+
                "isnull(StationMst.CityName,''),isnull(SaleOrdMst.PtyRefNo,''), "+
                "isnull(SaleOrdMst.Lrno,''),"+
                "isnull(SaleOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''), "+
                "isnull(UserMst.UserName,''),isnull(BranchMst.BranchName,'')"+
                 wHstr+
                " order by isnull(SaleOrdMst.OrdNo,0)";
            // FillTable runs the query text into a fresh table, which GetCustomFields then
            // receives before the grid setup.
            DataTable dtbData = new DataTable();
            BaseClass.FillTable(dtbData, wsql);
            GetCustomFields(dtbData);
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column name, the aggregate and a display format. The thirteen
            // quantity columns here are summed with three decimals.
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ChlnPCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ChlnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BillPCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BillBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalPCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.000" });

            string hd0 = GlobalVars.gcCompName.ToUpper();
            string hd1 = GlobalVars.gcCompAdd1.Tostring();
            string hd2 = "Sale Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title entry holds the text, font, size, colour, an empty slot and the style.
            // The third row carries the period shown in the heading.
            TitleRows.Add(new string[] { hd0, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { hd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { hd2, "Arial New", "10", "DarkGreen", "", "" });
            // Order matters here. The layout is applied once before binding and once after, and
            // RepTitleXML is checked between the first layout call and the binding.
            ResetGroupBy(ref dtbData, null);
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                // A non-blank RepTitleXML replaces only the heading text of the third title row
                // and keeps the period suffix. The font and colour entries are left as they were.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Binds through DefaultView. SetGrandTotalRow runs last, after the second layout call.
            gridControl1.SetDataBinding(dtbData.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container, which holds every control created with this.components,
        /// only when disposing is true. The base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them in splitContainer1.Panel1. It also styles
        /// the inherited grid and wires btnShow_Click, btnSaveSettings_Click and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboBranchId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.chkOpening = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1067, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1376, 530);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1273, 89);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1190, 89);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1133, 89);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(518, 46);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(251, 26);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(111, 80);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(305, 26);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(112, 46);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(304, 26);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 2;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(518, 14);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 4;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(60, 52);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 185;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(441, 23);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 184;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(42, 85);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 183;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(220, 22);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 182;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(112, 14);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(103, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(462, 54);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 181;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(252, 16);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(115, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(60, 18);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel2.TabIndex = 180;
            this.zalverioLabel2.Text = "From";
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 0;
            this.cboBranchId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBranchId.EntityName = "";
            this.cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.Location = new System.Drawing.Point(519, 78);
            this.cboBranchId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(250, 26);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 482;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(456, 84);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(57, 17);
            this.zalverioLabel8.TabIndex = 481;
            this.zalverioLabel8.Text = "Branch";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(932, 89);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 483;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // RepSaleOrderDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleOrderDet";
            this.Text = "Sale Order Detail";
            this.Load += new System.EventHandler(this.RepSaleOrderDet_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Status choice read by btnShow_Click: All adds no HAVING, while Close and Pending add the
        /// balance tests.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select lists whose selection GetIds turns into IN lists. Their DataSource is set
        /// in RepOptionsLoad.
        /// </summary>
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Date box with the 00/00/0000 mask, parsed by ToDateTime into FDate.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Date box with the same mask, parsed into TDate. Its raw text also feeds DelvDiffDays in
        /// the query.
        /// </summary>
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel8;
        /// <summary>
        /// When checked, orders with Code GOPN or SORD bypass the date range.
        /// </summary>
        private ZalverioCheckBox chkOpening;
    }
}
