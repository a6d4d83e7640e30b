// Stand-in for the maker's helper library (Clicxoft.Util): new version check.
namespace Clicxoft.Util
{
    public class CheckNewVersion
    {
        /// <summary>There is no update source: no newer version is ever available.</summary>
        public bool IsNewVersion(int productId, string shortVersion)
        {
            return false;
        }
    }
}
