// Stand-in for the maker's framework (Cobra): system-wide profile values.
using System.Collections.Generic;

namespace Cobra.Conto.Data
{
    public static class SystemProfile
    {
        /// <summary>Language ids: 1 Magyar, 2 Angol, 3 Német.</summary>
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>
        {
            { "Data.Language.Default", "1" }
        };

        /// <summary>The value of the key; empty when unknown.</summary>
        public static string GetValueAsString(string key)
        {
            string value;
            return key != null && values.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
