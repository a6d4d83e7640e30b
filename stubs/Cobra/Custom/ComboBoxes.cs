// Stand-in for the maker's framework (Cobra): combo boxes (CComboBox: plain bound combo;
// FComboBox: the match type of a text filter, see Cobra.Util.SqlFilter).
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class CComboBox : ComboBox
    {
        /// <summary>
        /// -1 clears the choice of a bound combo too. (Mono moves the list's position to -1, which
        /// clamps to the first row and selects it again; a second -1 then stays. Mono also keeps
        /// showing the first row's text, so the text is cleared.)
        /// </summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value;
                if (value == -1 && base.SelectedIndex != -1) base.SelectedIndex = -1;
                if (value == -1) Text = string.Empty;
            }
        }
    }

    public class FComboBox : ComboBox
    {
        /// <summary>Match types; the list shows them in this order.</summary>
        public enum FilterTypes
        {
            Equal = 0,
            StartsWith = 1,
            EndsWith = 2,
            Contains = 3
        }

        private static readonly string[] Names = { "Egyenlő", "Kezdete", "Vége", "Tartalmazza" };

        public FComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(Names);
            SelectedIndex = (int)FilterTypes.Contains;
        }

        /// <summary>The chosen match type (Contains when none is chosen).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FilterTypes FilterType
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Names.Length ? (FilterTypes)SelectedIndex : FilterTypes.Contains; }
            set { SelectedIndex = (int)value; }
        }
    }
}
