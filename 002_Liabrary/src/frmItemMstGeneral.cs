/*
 * Maintains the current year's ItemMst table on top of the navigation base form, and handles that
 * form's load, view, insert, save and delete events. TblItemMst keeps every item id in name order
 * and drives first, previous, next and last. bindingSource holds only the one item being shown or
 * edited. When the form is opened from a grid combo column, it starts a new item named from the
 * column's Tag, and after a save it passes the saved name back through that Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Item master opened from an entry screen's item column (F2, or F3 through the column's
    /// FormName_WithDll): adds, edits and deletes items (name and code) of the year's ItemMst.
    /// </summary>
    public class frmItemMstGeneral : frmNavigation
    {
        public frmItemMstGeneral()
        {
            lIsMaster = true;
            InitializeComponent();
        }
        /// <summary>
        /// As in the other constructor, lIsMaster is set before InitializeComponent. The column is
        /// kept so that load and save can read and write its Tag.
        /// </summary>
        public frmItemMstGeneral(ZalverioComboColumn COMBO)
        {
            lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        protected int nSearchId { get; set; }
        protected DataTable TblItemMst = new DataTable();
        ZalverioComboColumn gridcombo;

        private Label lblItemName;
        private Label lblItemCode;
        private ZalverioTextBox txtItemName;
        private ZalverioTextBox txtItemCode;

        private void frmItemMstGeneral_OnLoadNav(EventArgs e)
        {
            FillViewTable();
            // nSearchId is the id of the last row by name from FillViewTable. The form therefore
            // opens on the alphabetically last item, or with id 0 when the table is empty.
            ShowItem(nSearchId);
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                txtItemName.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper();
            }
        }

        private void FillViewTable()
        {
            string SQuery = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst Order By isnull(ItemMst.ItemName,'')";
            TblItemMst = BaseClass.FillTable(SQuery, null);
            int i = TblItemMst.Rows.Count - 1;
            nSearchId = i > -1 ? TblItemMst.Rows[i]["ItemId"].ToInt32() : 0;
        }

        private void ShowItem(int nItemId)
        {
            DataTable dt = BaseClass.FillTable("Select ItemId, ItemName, ItemCode From " + GlobalVars.gCurDatabase + ".dbo.ItemMst where ItemId = @ItemId",
                new List<SqlParameter> { new SqlParameter("@ItemId", nItemId) });
            bindingSource.DataSource = dt;
        }

        private void frmItemMstGeneral_View_Click(object sender, CancelEventArgs e)
        {
            string cTag = sender == null ? "" : Extension.Tostring(((ToolStripButton)sender).Tag);
            int nCur = bindingSource.Current == null ? 0 : Extension.ToInt32(((DataRowView)bindingSource.Current)["ItemId"]);
            int nPos = -1;
            for (int i = 0; i < TblItemMst.Rows.Count; i++)
            {
                if (TblItemMst.Rows[i]["ItemId"].ToInt32() == nCur) { nPos = i; }
            }
            // Tags MASTER-0 to MASTER-3 move to the first, previous, next and last row. With 5
            // rows and the current item at index 0, MASTER-1 gives Math.Max(-1, 0) = 0 and the
            // position stays put. If the current item is not in the list, MASTER-1 goes to index 4
            // and MASTER-2 goes to index 0. Any other tag redisplays the current item, provided it
            // is in the list.
            if (cTag == "MASTER-0") { nPos = 0; }
            else if (cTag == "MASTER-1") { nPos = nPos < 0 ? TblItemMst.Rows.Count - 1 : Math.Max(nPos - 1, 0); }
            else if (cTag == "MASTER-2") { nPos = Math.Min(nPos + 1, TblItemMst.Rows.Count - 1); }
            else if (cTag == "MASTER-3") { nPos = TblItemMst.Rows.Count - 1; }
            // An empty list leaves nPos at -1, so ShowItem is called with id 0.
            ShowItem(nPos > -1 && nPos < TblItemMst.Rows.Count ? TblItemMst.Rows[nPos]["ItemId"].ToInt32() : 0);
        }

        private void frmItemMstGeneral_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // The always-false filter returns no rows but keeps the table's columns. One blank row
            // is then added for the new item.
            DataTable dt = BaseClass.FillTable("Select ItemId, ItemName, ItemCode From " + GlobalVars.gCurDatabase + ".dbo.ItemMst where 1 = 0", null);
            dt.Rows.Add(dt.NewRow());
            bindingSource.DataSource = dt;
        }

        private void frmItemMstGeneral_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (txtItemName.Text.Trim() == "")
            {
                MessageBox.Show("Item Name can not be blank", "Alert Box");
                txtItemName.Focus();
                e.Cancel = true;
                return;
            }
            int nItemId = Extension.ToInt32(((DataRowView)bindingSource.Current)["ItemId"]);
            // The item's own id is excluded, so saving an unchanged name during an edit is not
            // treated as a duplicate.
            DataTable dt = BaseClass.FillTable("Select ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst where ItemName = @ItemName and ItemId <> @ItemId",
                new List<SqlParameter> { new SqlParameter("@ItemName", txtItemName.Text.Trim()), new SqlParameter("@ItemId", nItemId) });
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Item Name already exists", "Alert Box");
                txtItemName.Focus();
                e.Cancel = true;
            }
        }

        private void frmItemMstGeneral_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // drv is taken before ShowItem rebinds bindingSource to a new table. The name written
            // to the grid column below therefore still comes from the row that was just saved.
            DataRowView drv = (DataRowView)bindingSource.Current;
            int nItemId = Extension.ToInt32(drv["ItemId"]);
            List<SqlParameter> lstParam = new List<SqlParameter> { new SqlParameter("@ItemName", Extension.Tostring(drv["ItemName"]).Trim().ToUpper()),
                new SqlParameter("@ItemCode", Extension.Tostring(drv["ItemCode"]).Trim()), new SqlParameter("@ItemId", nItemId) };
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                // The insert and SCOPE_IDENTITY run in one batch, so the id returned belongs to
                // this insert. If no row comes back, the id falls to 0.
                DataTable dt = BaseClass.FillTable("Insert into " + GlobalVars.gCurDatabase + ".dbo.ItemMst (ItemName,ItemCode) values (@ItemName,@ItemCode); Select cast(SCOPE_IDENTITY() as int) ItemId", lstParam);
                nItemId = dt.Rows.Count > 0 ? dt.Rows[0]["ItemId"].ToInt32() : 0;
            }
            else
            {
                BaseClass.FillTable("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set ItemName = @ItemName, ItemCode = @ItemCode where ItemId = @ItemId", lstParam);
            }
            FillViewTable();
            ShowItem(nItemId);
            if (gridcombo != null)
            {
                gridcombo.Tag = Extension.Tostring(drv["ItemName"]).Trim().ToUpper();
            }
        }

        private void frmItemMstGeneral_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            int nItemId = Extension.ToInt32(((DataRowView)bindingSource.Current)["ItemId"]);
            BaseClass.FillTable("Delete From " + GlobalVars.gCurDatabase + ".dbo.ItemMst where ItemId = @ItemId", new List<SqlParameter> { new SqlParameter("@ItemId", nItemId) });
            // Reloading TblItemMst takes the deleted id out of the list that first, previous, next
            // and last move through.
            FillViewTable();
        }

        private void InitializeComponent()
        {
            this.lblItemName = new Label();
            this.lblItemCode = new Label();
            this.txtItemName = new ZalverioTextBox();
            this.txtItemCode = new ZalverioTextBox();
            this.SuspendLayout();
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new Point(20, 50);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Text = "Item Name";
            this.txtItemName.Location = new Point(120, 47);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new Size(300, 22);
            this.txtItemName.TabIndex = 0;
            this.lblItemCode.AutoSize = true;
            this.lblItemCode.Location = new Point(20, 80);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Text = "Item Code";
            this.txtItemCode.Location = new Point(120, 77);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new Size(120, 22);
            this.txtItemCode.TabIndex = 1;
            this.ClientSize = new Size(460, 130);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.txtItemCode);
            this.Name = "frmItemMstGeneral";
            this.Text = "Item Master";
            this.OnLoadNav += new LoadDelegate(this.frmItemMstGeneral_OnLoadNav);
            this.View_Click += new eventDelegate(this.frmItemMstGeneral_View_Click);
            this.InsertAfter_Click += new eventDelegate(this.frmItemMstGeneral_InsertAfter_Click);
            this.SaveBefore_Click += new eventDelegate(this.frmItemMstGeneral_SaveBefore_Click);
            this.SaveAfter_Click += new eventDelegate(this.frmItemMstGeneral_SaveAfter_Click);
            this.DeleteAfter_Click += new eventDelegate(this.frmItemMstGeneral_DeleteAfter_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
