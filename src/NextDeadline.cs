namespace Leasing
{
    /// <summary>
    /// Következő teendő lekérdezése (a frame csak létrehozza; a teendőket a frame teendő listája mutatja)
    /// </summary>
    public class NextDeadline
    {
    }
}
