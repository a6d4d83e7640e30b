// Stand-in for the maker's framework (Cobra): developer helpers for data binding.
using System;
using System.ComponentModel;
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
                    // As .NET's EndCurrentEdit pulls the modified bindings: every control whose value
                    // was changed (typed, or by code: Tag, a filled text). An unchanged focused
                    // control is not written, or the row would count as changed.
                    if (b.Control != null && Modified(b)) b.WriteValue();
                }
            }
            bindingSource.EndEdit();
        }

        private static bool Modified(Binding b)
        {
            BindingManagerBase m = b.BindingManagerBase;
            if (m == null || m.Count == 0 || m.Position < 0) return false;
            PropertyDescriptor source = m.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
            PropertyDescriptor target = TypeDescriptor.GetProperties(b.Control).Find(b.PropertyName, true);
            if (source == null || target == null) return false;
            object s = source.GetValue(m.Current), t = target.GetValue(b.Control);
            if (s is DBNull || (s is string && ((string)s).Length == 0)) s = null;
            if (t is DBNull || (t is string && ((string)t).Length == 0)) t = null;
            if (Equals(s, t)) return false;
            return s == null || t == null || Convert.ToString(s) != Convert.ToString(t);
        }
    }
}
