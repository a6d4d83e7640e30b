// Stand-in for the maker's framework (Cobra): developer helpers for data binding.
using System.Windows.Forms;

namespace Cobra.Util
{
    public static class Developer
    {
        /// <summary>
        /// Writes the pending values of the bound controls into the data source and ends the
        /// current edit, so DataSet.HasChanges sees them.
        /// </summary>
        public static void EndEditBinding(BindingSource bindingSource)
        {
            if (bindingSource == null) return;
            CurrencyManager cm = bindingSource.CurrencyManager;
            if (cm != null)
            {
                foreach (Binding b in cm.Bindings)
                {
                    if (b.Control != null && b.Control.Focused) b.WriteValue();
                }
            }
            bindingSource.EndEdit();
        }
    }
}
