namespace Leasing.Models
{
    /// <summary>
    /// Törzsadat tábla egy szerkeszthető oszlopa (adatbázis oszlop, fejléc, szélesség, kötelező-e)
    /// </summary>
    public class MasterColumn
    {
        public MasterColumn(string name, string header, int width = 0, bool required = false)
        {
            Name = name;
            Header = header;
            Width = width;
            Required = required;
        }

        /// <summary>Adatbázis oszlop neve</summary>
        public string Name { get; private set; }

        /// <summary>Oszlop fejléc</summary>
        public string Header { get; private set; }

        /// <summary>Szélesség (0: kitölti a maradék helyet)</summary>
        public int Width { get; private set; }

        /// <summary>Kitöltése kötelező</summary>
        public bool Required { get; private set; }

        /// <summary>Megjelenítési formátum (pl. "N2")</summary>
        public string Format { get; set; }
    }
}
