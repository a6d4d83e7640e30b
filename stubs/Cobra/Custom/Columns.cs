// Stand-in for the maker's framework (Cobra): grid column types (text columns holding the raw
// bound values) and the lookup cell of the grids' combo columns.
using System;
using System.Collections;
using System.ComponentModel;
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

    /// <summary>
    /// Combo cell that shows the DisplayMember of its value and parses the chosen text back to the
    /// ValueMember, whatever the column's DataSource is (table, BindingSource, list); Mono's combo
    /// cell shows and parses the raw value.
    /// </summary>
    internal sealed class LookupComboCell : DataGridViewComboBoxCell
    {
        /// <summary>The display text of the entry with the value (toValue: the value of the entry with the text), or null.</summary>
        private object Lookup(object key, bool toValue)
        {
            DataGridViewComboBoxColumn c = OwningColumn as DataGridViewComboBoxColumn;
            IEnumerable list = c == null ? null : ListBindingHelper.GetList(c.DataSource) as IEnumerable;
            if (list == null) return null;
            foreach (object item in list)
            {
                PropertyDescriptorCollection p = TypeDescriptor.GetProperties(item);
                object v = p[c.ValueMember].GetValue(item);
                string d = Convert.ToString(p[c.DisplayMember].GetValue(item));
                if (toValue ? d == (string)key : Equals(v, key)) return toValue ? v : d;
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || value is DBNull) return string.Empty;
            return Lookup(value, false) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string s = formattedValue as string;
            if (s == string.Empty) return DBNull.Value;
            return (s == null ? null : Lookup(s, true)) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
