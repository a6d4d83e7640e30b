// Stand-in for the maker's framework (Cobra): the namespace Cobra.Enumertaion (spelled as the
// program imports it); nothing from it is used.
namespace Cobra.Enumertaion
{
    internal static class EnumertaionNamespace
    {
    }
}
