// Stand-in for the maker's framework (Cobra): global values of the session.
using System;

namespace Cobra.Conto.Data
{
    public static class Globals
    {
        private static int currentTaxYearId = DateTime.Today.Year;

        /// <summary>The tax year in use; the login restores the user's last one.</summary>
        public static int CurrentTaxYearId
        {
            get { return currentTaxYearId; }
            internal set { currentTaxYearId = value; }
        }
    }
}
