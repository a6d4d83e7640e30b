namespace Leasing
{
    /// <summary>
    /// A régi (v2) futtatókörnyezet aktiválása a Crystal/vegyes módú DLL-ekhez .NET 4 alatt.
    /// A mostani futtatókörnyezetben nincs teendő.
    /// </summary>
    public static class RuntimePolicyHelper
    {
        public static void Initialize()
        {
        }
    }
}
