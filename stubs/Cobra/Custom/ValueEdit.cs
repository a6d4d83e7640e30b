// Stand-in for the maker's framework (Cobra): typed edit boxes (TextBox with a bindable Value;
// empty text = DBNull) and their DataField.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>The data state of an edit control.</summary>
    public class DataField
    {
        private readonly Func<object> value;

        public DataField(Func<object> value)
        {
            this.value = value;
        }

        /// <summary>True when the control holds no value.</summary>
        public bool IsNull
        {
            get { object v = value(); return v == null || v == DBNull.Value; }
        }
    }

    public abstract class ValueEdit : TextBox
    {
        private readonly DataField dataField;
        private bool formatting;
        private object shownValue;
        private string shownText;

        protected ValueEdit()
        {
            dataField = new DataField(delegate { return Value; });
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataField DataField
        {
            get { return dataField; }
        }

        /// <summary>
        /// The typed value (boxed), or DBNull.Value when empty or not valid; while the text is the one
        /// shown for the value set, that value (a decimal column's 1.00 stays unchanged).
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get
            {
                string t = Text.Trim();
                if (t.Length == 0) return DBNull.Value;
                if (t == shownText) return shownValue;
                object v = ParseText(t);
                return v ?? DBNull.Value;
            }
            set
            {
                formatting = true;
                try
                {
                    Text = value == null || value == DBNull.Value ? string.Empty : FormatValue(value);
                    shownText = Text;
                    shownValue = value;
                }
                finally
                {
                    formatting = false;
                }
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Raised when the value changes (data binding listens to it).</summary>
        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!formatting) OnValueChanged(e);
        }

        /// <summary>On leaving, the text is shown in the standard format (invalid text is cleared).</summary>
        protected override void OnValidated(EventArgs e)
        {
            object v = Value;
            formatting = true;
            try
            {
                string t = v == DBNull.Value ? string.Empty : FormatValue(v);
                if (t != Text) Text = t;
            }
            finally
            {
                formatting = false;
            }
            base.OnValidated(e);
        }

        /// <summary>The value of the text, or null when it is not valid.</summary>
        protected abstract object ParseText(string text);

        protected abstract string FormatValue(object value);

        internal static readonly NumberFormatInfo HuNumbers = CreateNumbers();

        private static NumberFormatInfo CreateNumbers()
        {
            NumberFormatInfo n = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            n.NumberDecimalSeparator = ",";
            n.NumberGroupSeparator = " ";
            n.NegativeSign = "-";
            return n;
        }

        /// <summary>Parses "3 450 000,00", "3450000.5", "-12" etc.</summary>
        internal static bool TryParseDecimal(string text, out decimal result)
        {
            string t = text.Replace(" ", "").Replace("\u00A0", "").Replace("\u202F", "");
            if (t.IndexOf(',') >= 0) t = t.Replace(".", "");
            else t = t.Replace('.', ',');
            return decimal.TryParse(t, NumberStyles.Number, HuNumbers, out result);
        }
    }

    /// <summary>Date edit box; Value is a boxed DateTime or DBNull.</summary>
    public class DateEdit : ValueEdit
    {
        private static readonly string[] Formats = { "yyyy.MM.dd.", "yyyy.MM.dd", "yyyy.M.d.", "yyyy.M.d", "yyyy-MM-dd", "yyyy/MM/dd", "yyyyMMdd", "yyyy. MM. dd.", "yyyy-MM-dd HH:mm:ss", "yyyy.MM.dd. H:mm:ss", "yyyy.MM.dd. H:mm" };

        public DateEdit()
        {
            Width = 90;
        }

        protected override object ParseText(string text)
        {
            System.DateTime d;
            if (System.DateTime.TryParseExact(text, Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || System.DateTime.TryParse(text, CultureInfo.GetCultureInfo("hu-HU"), DateTimeStyles.AllowWhiteSpaces, out d)
                || System.DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || System.DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return d;
            return null;
        }

        protected override string FormatValue(object value)
        {
            return Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToString("yyyy.MM.dd.", CultureInfo.InvariantCulture);
        }

        /// <summary>Up/Down (+/-) step the date by a day; an empty box starts from today.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            int step = e.KeyCode == Keys.Up || e.KeyCode == Keys.Add ? 1 : e.KeyCode == Keys.Down || e.KeyCode == Keys.Subtract ? -1 : 0;
            if (step != 0 && !ReadOnly)
            {
                object v = Value;
                Value = v is System.DateTime ? ((System.DateTime)v).AddDays(step) : System.DateTime.Today;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Decimal edit box; Value is a boxed decimal or DBNull.</summary>
    public class DecimalEdit : ValueEdit
    {
        public DecimalEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override object ParseText(string text)
        {
            decimal d;
            return TryParseDecimal(text, out d) ? (object)d : null;
        }

        protected override string FormatValue(object value)
        {
            decimal d = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return d.ToString("N2", HuNumbers);
        }
    }

    /// <summary>Integer edit box; Value is a boxed int or DBNull.</summary>
    public class IntegerEdit : ValueEdit
    {
        public IntegerEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override object ParseText(string text)
        {
            decimal d;
            if (!TryParseDecimal(text, out d) || d != decimal.Truncate(d) || d > int.MaxValue || d < int.MinValue) return null;
            return (int)d;
        }

        protected override string FormatValue(object value)
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
