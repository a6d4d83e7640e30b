using System.Windows.Forms;

namespace Leasing.Forms
{
    /// <summary>
    /// Státusz oszlop a listákban: a cellák a státusz kódot (int) tartalmazzák; a színező oszlop
    /// celláinak háttérszínét a lista kódja állítja be.
    /// </summary>
    public class LeasingStatusColumnColumn : DataGridViewTextBoxColumn
    {
        public LeasingStatusColumnColumn()
        {
            SortMode = DataGridViewColumnSortMode.Automatic;
        }
    }
}
