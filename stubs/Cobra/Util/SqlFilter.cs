// Stand-in for the maker's framework (Cobra): LIKE patterns of the text filters.
using Cobra.Custom;

namespace Cobra.Util
{
    public static class SqlFilter
    {
        /// <summary>
        /// The LIKE pattern for the match type: Equal "abc", StartsWith "abc%", EndsWith "%abc",
        /// Contains "%abc%". An empty text matches everything ("%").
        /// </summary>
        public static string BuildFilter(FComboBox.FilterTypes type, string text)
        {
            string t = (text ?? string.Empty).Trim();
            if (t.Length == 0) return "%";
            switch (type)
            {
                case FComboBox.FilterTypes.Equal: return t;
                case FComboBox.FilterTypes.StartsWith: return t + "%";
                case FComboBox.FilterTypes.EndsWith: return "%" + t;
                default: return "%" + t + "%";
            }
        }
    }
}
