// Stand-in for the maker's framework (Cobra): grid column types (text columns holding the raw
// bound values).
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>Key column (int), normally hidden.</summary>
    public class IdentityColumn : DataGridViewTextBoxColumn
    {
        public IdentityColumn()
        {
            ReadOnly = true;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }

    /// <summary>Decimal column, right aligned, two decimals.</summary>
    public class DecimalColumn : DataGridViewTextBoxColumn
    {
        public DecimalColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DefaultCellStyle.Format = "N2";
        }
    }

    /// <summary>Date column (date part only).</summary>
    public class DateColumn : DataGridViewTextBoxColumn
    {
        public DateColumn()
        {
            DefaultCellStyle.Format = "yyyy.MM.dd.";
        }
    }
}
