/*
 * Two grid column types that carry the program's settings in the designer. ZalverioTextBoxColumn
 * adds DataType, AllowNegative and TabStop, plus a total read through SummaryValue;
 * ZalverioMaskTextBoxColumn adds only TabStop. Both override Clone so the grid's copies keep these
 * settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Text column with a DataType (NumericOnly columns take only numbers) and, with
    /// SumThisColumn, a total of its rows in SummaryValue, formatted as the column's cells.
    /// </summary>
    public class ZalverioTextBoxColumn : DataGridViewTextBoxColumn
    {
        enumDataType m_DataType = enumDataType.Normal;
        [Category("ZalverioSolution")]
        public enumDataType DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        bool m_SumThisColumn;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool SumThisColumn
        {
            get { return m_SumThisColumn; }
            set { m_SumThisColumn = value; }
        }
        bool m_AllowNegative;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool AllowNegative
        {
            get { return m_AllowNegative; }
            set { m_AllowNegative = value; }
        }
        bool m_TabStop = true;
        [Category("ZalverioSolution")]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return m_TabStop; }
            set { m_TabStop = value; }
        }
        [Browsable(false)]
        public string SummaryValue
        {
            get
            {
                double nTotal = 0;
                if (DataGridView != null)
                {
                    foreach (DataGridViewRow row in DataGridView.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            nTotal += Extension.ToDouble(row.Cells[Index].Value);
                        }
                    }
                }
                string cFormat = DefaultCellStyle.Format;
                return cFormat != "" ? nTotal.ToString(cFormat) : nTotal.ToString();
            }
        }
        public override object Clone()
        {
            // The base Clone builds an instance of this same type but copies only the base column
            // settings, so the cast holds and the added properties must be copied here; one left
            // out here is lost in grid copies.
            ZalverioTextBoxColumn col = (ZalverioTextBoxColumn)base.Clone();
            col.DataType = DataType;
            col.SumThisColumn = SumThisColumn;
            col.AllowNegative = AllowNegative;
            col.TabStop = TabStop;
            return col;
        }
    }

    /// <summary>
    /// Text column for dates and times.
    /// </summary>
    public class ZalverioMaskTextBoxColumn : DataGridViewTextBoxColumn
    {
        bool m_TabStop = true;
        [Category("ZalverioSolution")]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return m_TabStop; }
            set { m_TabStop = value; }
        }
        public override object Clone()
        {
            // For the same reason, TabStop would otherwise return to true in a cloned column.
            ZalverioMaskTextBoxColumn col = (ZalverioMaskTextBoxColumn)base.Clone();
            col.TabStop = TabStop;
            return col;
        }
    }
}
