using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Refills the list a master screen was opened from (F3 on a combo or a grid combo column), so
    /// the record just saved there can be picked at once.
    /// </summary>
    public class UnitOfWork
    {
        public void FillCombo(ZalverioCombo combo, ZalverioComboColumn gridcombo = null, ComboBox cbo = null, ZalverioMultiCombo Multicombo = null, DataGridViewComboBoxCell gridcell = null)
        {
            if (combo != null && combo.SQLQuery.Count > 0)
            {
                ComboQuery.Fill(combo, combo.SQLQuery, combo.Database);
            }
            if (Multicombo != null && Multicombo.SQLQuery.Count > 0)
            {
                ComboQuery.Fill(Multicombo, Multicombo.SQLQuery, Multicombo.Database);
            }
            if (gridcombo != null && gridcombo.SQLQuery.Count > 0)
            {
                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, ComboQuery.BuildSql(gridcombo.SQLQuery, gridcombo.Database));
                DataView dv = dt.DefaultView;
                dv.RowFilter = gridcombo.Filter;
                gridcombo.DataSource = dv;
                gridcombo.DisplayMember = gridcombo.DispMember;
                gridcombo.ValueMember = gridcombo.ValMember;
            }
        }
    }
}
