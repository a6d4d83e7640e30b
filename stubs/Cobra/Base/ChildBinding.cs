// Stand-in for the maker's framework (Cobra): mends the designer's relation-bound BindingSources
// under Mono. The designer sets them inside BeginInit/EndInit as
//   child.DataMember = "FK_Child_Parent"; child.DataSource = parentBindingSource;
// Mono's BindingSource, while the parent BindingSource is still initializing, sees no item
// properties on it, finds no such member and resets child.DataMember to "": the child then lists
// the parent's rows (and its grids bind their columns to the parent's properties). Such a child
// (named "<childTable>BindingSource" by the designer) is bound here to the parent's current row's
// related view (DataRowView.CreateChildView: AddNew sets the foreign key), again whenever the
// parent's current row or its key changes; its grids re-read their columns once. A new item that
// Mono's grid adds by itself when a fill turns the empty list non-empty is cancelled again.
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Cobra.Base
{
    internal sealed class ChildBinding
    {
        private readonly BindingSource parent;
        private readonly BindingSource child;
        private readonly DataRelation relation;
        private readonly Control form;
        private DataRow row;
        private object key;

        /// <summary>Finds the form's broken relation-bound BindingSources and binds them.</summary>
        public static void Repair(CobraForm form)
        {
            for (Type t = form.GetType(); t != typeof(CobraForm); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    BindingSource child = f.FieldType == typeof(BindingSource) ? (BindingSource)f.GetValue(form) : null;
                    BindingSource parent = child == null ? null : child.DataSource as BindingSource;
                    DataSet set = parent == null ? null : parent.DataSource as DataSet;
                    if (set == null || child.DataMember != "" || !set.Tables.Contains(parent.DataMember)) continue;
                    foreach (DataRelation r in set.Tables[parent.DataMember].ChildRelations)
                        if (string.Equals(r.ChildTable.TableName + "BindingSource", f.Name, StringComparison.OrdinalIgnoreCase))
                            new ChildBinding(form, parent, child, r);
                }
        }

        private ChildBinding(Control form, BindingSource parent, BindingSource child, DataRelation relation)
        {
            this.form = form;
            this.parent = parent;
            this.child = child;
            this.relation = relation;
            Bind(true);
            parent.CurrentChanged += delegate { Bind(false); };
            parent.ListChanged += delegate { Bind(false); };
            child.ListChanged += Child_ListChanged;
            RebindGrids(form);
        }

        private void Bind(bool force)
        {
            DataRowView current = parent.Current as DataRowView;
            DataRow r = current == null ? null : current.Row;
            object k = r == null || r.RowState == DataRowState.Detached || r.RowState == DataRowState.Deleted
                ? null : r[relation.ParentColumns[0]];
            if (!force && r == row && Equals(k, key)) return;
            row = r;
            key = k;
            child.DataSource = k != null ? (object)current.CreateChildView(relation)
                : new DataView(relation.ChildTable, null, null, DataViewRowState.None);
        }

        // Mono's grid (new-row line on) moves to the new-row line when a fill turns its empty list
        // non-empty (Reset) and adds a new item there, which EndEdit would save as an empty row.
        private void Child_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && form.IsHandleCreated)
                form.BeginInvoke((MethodInvoker)CancelAddedRow);
        }

        private void CancelAddedRow()
        {
            foreach (object item in child.List)
            {
                DataRowView v = item as DataRowView;
                if (v != null && v.IsNew)
                {
                    v.CancelEdit();
                    RebindGrids(form);
                    return;
                }
            }
        }

        private void RebindGrids(Control parentControl)
        {
            foreach (Control c in parentControl.Controls)
            {
                DataGridView g = c as DataGridView;
                if (g != null && g.DataSource == child)
                {
                    g.DataSource = null;
                    g.DataSource = child;
                }
                RebindGrids(c);
            }
        }
    }
}
