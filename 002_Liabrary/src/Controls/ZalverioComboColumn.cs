/*
 * Grid combo column that loads its own list and checks required values, paired with a cell that
 * maps between stored values and shown text. When the column joins a grid, it hooks that grid's
 * RowValidating event. If the column has query parts but no list yet, it runs FillList to bind a
 * filtered DataView. The cell then looks up items in that view by ValueMember to show text, and by
 * DisplayMember to turn chosen or typed text back into a value. Clone carries the custom settings,
 * so copies of the column keep them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Combo column that fills its list from SQLQuery in the database named by Database once it
    /// is placed in a grid, showing DispMember and keeping ValMember, the rows narrowed by Filter
    /// (a DataView row filter). FormName_WithDll names the master form that adds to the list.
    /// </summary>
    public class ZalverioComboColumn : DataGridViewComboBoxColumn
    {
        public ZalverioComboColumn()
        {
            // The grid copies every cell of this column from this template, so all of them get the
            // lookup behaviour below.
            CellTemplate = new ZalverioComboCell();
        }
        #region "New Properties"
        enumDatabase m_Database = enumDatabase.CurrentDb;
        [Category("ZalverioSolution")]
        public enumDatabase Database
        {
            get { return m_Database; }
            set { m_Database = value; }
        }
        List<string> m_SQLQuery = new List<string>();
        [Category("ZalverioSolution")]
        public List<string> SQLQuery
        {
            get { return m_SQLQuery; }
            set
            {
                // Null is stored as an empty list, so the Count checks here and in
                // OnDataGridViewChanged never meet null.
                m_SQLQuery = value ?? new List<string>();
                // A query given at run time to a column already in its grid fills the list anew.
                if (DataGridView != null && m_SQLQuery.Count > 0 && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    FillList();
                }
            }
        }
        string m_DispMember = "";
        [Category("ZalverioSolution")]
        public string DispMember
        {
            get { return m_DispMember; }
            set { m_DispMember = value; DisplayMember = value; }
        }
        string m_ValMember = "";
        [Category("ZalverioSolution")]
        public string ValMember
        {
            get { return m_ValMember; }
            set { m_ValMember = value; ValueMember = value; }
        }
        string m_EntityName = "";
        [Category("ZalverioSolution")]
        public string EntityName
        {
            get { return m_EntityName; }
            set { m_EntityName = value; }
        }
        string m_Filter = "";
        [Category("ZalverioSolution")]
        public string Filter
        {
            get { return m_Filter; }
            set
            {
                m_Filter = value ?? "";
                // Only a list already bound as a DataView is narrowed at once; otherwise FillList
                // applies the stored filter when it binds. For example, "Active = 1" hides the
                // rows whose Active is not 1.
                if (DataSource is DataView) { ((DataView)DataSource).RowFilter = m_Filter; }
            }
        }
        string m_FormName_WithDll = "";
        [Category("ZalverioSolution")]
        public string FormName_WithDll
        {
            get { return m_FormName_WithDll; }
            set { m_FormName_WithDll = value; }
        }
        bool m_TabStop = true;
        [Category("ZalverioSolution")]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return m_TabStop; }
            set { m_TabStop = value; }
        }
        bool m_OpenList;
        /// <summary>True when the cell's value is picked from the list; false when a typed text is looked up by the screen.</summary>
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool OpenList
        {
            get { return m_OpenList; }
            set { m_OpenList = value; }
        }
        bool m_Mendatory;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Mendatory
        {
            get { return m_Mendatory; }
            set { m_Mendatory = value; }
        }
        #endregion
        DataGridView m_Grid;
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // The handler moves from the old grid to the new one, so a column that is moved or
            // removed no longer validates rows of a grid it has left.
            if (m_Grid != null) { m_Grid.RowValidating -= Grid_RowValidating; }
            m_Grid = DataGridView;
            if (m_Grid != null) { m_Grid.RowValidating += Grid_RowValidating; }
            // The list loads only once and only at run time: a column that already has a
            // DataSource or fixed Items is left alone, as is one with no query parts.
            if (DataGridView != null && DataSource == null && Items.Count == 0 && m_SQLQuery.Count > 0
                && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                FillList();
            }
        }
        private void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A row that is kept must have a value in a mandatory column.
            if (!m_Mendatory || !Visible || m_Grid.ReadOnly || e.RowIndex < 0 || e.RowIndex >= m_Grid.Rows.Count) { return; }
            DataGridViewRow row = m_Grid.Rows[e.RowIndex];
            // The blank new row at the bottom is skipped, so an untouched row can be left without
            // a prompt.
            if (row.IsNewRow) { return; }
            object val = row.Cells[Index].Value;
            // Null, DBNull, blank text and the text "0" all count as missing, so a numeric key of
            // 0 fails the check.
            if (val == null || val == DBNull.Value || val.ToString().Trim() == "" || val.ToString() == "0")
            {
                // The message drops the first three characters of Name: a column named colItem
                // reports "Item Is Mendatory", while a name of three characters or fewer is shown
                // whole.
                MessageBox.Show((Name.Length > 3 ? Name.Substring(3, Name.Length - 3) : Name) + " Is Mendatory ", "ZalverioSolutions");
                // Cancelling keeps the user on the row until a value is given.
                e.Cancel = true;
            }
        }
        private void FillList()
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, ComboQuery.BuildSql(m_SQLQuery, m_Database));
            // The table's default view carries the filter, so the Filter setter can change it
            // later without reloading.
            DataView dv = dt.DefaultView;
            dv.RowFilter = m_Filter;
            DataSource = dv;
            // The member names are applied again after binding, from the stored fields.
            DisplayMember = m_DispMember;
            ValueMember = m_ValMember;
        }
        public override object Clone()
        {
            ZalverioComboColumn col = (ZalverioComboColumn)base.Clone();
            col.Database = Database;
            // A new list keeps later changes to one column's query parts out of the other. The
            // clone has no grid yet, so this setter does not fill its list.
            col.SQLQuery = new List<string>(SQLQuery);
            // Fields are written directly to skip the setters; for Filter this avoids setting
            // RowFilter on whatever DataView base.Clone left in DataSource.
            col.m_DispMember = m_DispMember;
            col.m_ValMember = m_ValMember;
            col.EntityName = EntityName;
            col.m_Filter = m_Filter;
            col.FormName_WithDll = FormName_WithDll;
            col.TabStop = TabStop;
            col.OpenList = OpenList;
            col.Mendatory = Mendatory;
            return col;
        }
    }

    /// <summary>
    /// Combo cell that shows the list's display text for its value, takes back the value of the
    /// text chosen and opens its list on that row, as .NET's combo cell does (Mono's shows and
    /// parses the value itself, and opens on the first row of the list).
    /// </summary>
    public class ZalverioComboCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Scans the bound list (a DataTable is read through IListSource) for the first item whose
        /// member equals the key. It returns null for no list, a null or DBNull key, or missing
        /// member names.
        /// </summary>
        private object Find(string member, object key)
        {
            IList list = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource as IList;
            if (list == null || key == null || key == DBNull.Value || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember)) { return null; }
            foreach (object item in list)
            {
                object val = TypeDescriptor.GetProperties(item)[member].GetValue(item);
                // If either side is text, the two are compared as text ignoring case, so "abc"
                // matches "ABC". Otherwise both are compared as decimals, so an int 5 matches a
                // stored 5.0.
                if (key is string || val is string ? string.Equals(Convert.ToString(val), Convert.ToString(key), StringComparison.OrdinalIgnoreCase)
                    : val != null && val != DBNull.Value && Convert.ToDecimal(val) == Convert.ToDecimal(key))
                {
                    return item;
                }
            }
            return null;
        }
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Without a bound list and both member names, the base formatting is used unchanged.
            if (DataSource == null || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember))
            {
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
            object item = Find(ValueMember, value);
            // A value not found in the list shows as blank text instead of the raw value.
            return item == null ? "" : Convert.ToString(TypeDescriptor.GetProperties(item)[DisplayMember].GetValue(item));
        }
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // Blank text skips the lookup, and text matching no item passes through unchanged to
            // the base parser.
            object item = Convert.ToString(formattedValue) == "" ? null : Find(DisplayMember, formattedValue);
            if (item != null)
            {
                // The matched item's value is handed on as text, and the base call converts it to
                // the cell's value type.
                formattedValue = Convert.ToString(TypeDescriptor.GetProperties(item)[ValueMember].GetValue(item));
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cbo = DataGridView.EditingControl as ComboBox;
            if (cbo != null && DataSource != null)
            {
                // FindStringExact returns -1 when no item's text matches the shown text, which
                // leaves the list with nothing selected.
                cbo.SelectedIndex = cbo.FindStringExact(Convert.ToString(initialFormattedValue));
            }
        }
    }
}
