// Stand-in for the maker's framework (Cobra): partner and contact lookup edits (bindable Value =
// Partner.Id / Contact.Id, DataChanged on a pick) and the grid column that shows a partner's name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Partner
{
    /// <summary>State of a lookup edit's value (IsNull: nothing chosen).</summary>
    public sealed class LookupDataField
    {
        private readonly LookupEdit owner;

        internal LookupDataField(LookupEdit owner)
        {
            this.owner = owner;
        }

        public bool IsNull
        {
            get { return owner.Value == null; }
        }
    }

    /// <summary>
    /// Text box showing the name of the chosen record. Typing a name (auto completed) and leaving
    /// the box, or double click / F4 (list to pick from) choose a record. Value is the record's Id
    /// (null when empty); a change made by the user or by code writes the bound column and raises
    /// DataChanged, a value coming from the bound data source does not.
    /// </summary>
    public abstract class LookupEdit : TextBox
    {
        private object value;
        private bool settingText, textEdited;
        private readonly LookupDataField dataField;

        protected LookupEdit()
        {
            dataField = new LookupDataField(this);
        }

        public event EventHandler DataChanged;
        public event EventHandler ValueChanged;

        /// <summary>SELECT Id, Name ... : the records to choose from.</summary>
        internal abstract string ListSql { get; }

        /// <summary>SELECT Name ... WHERE Id = @Id.</summary>
        internal abstract string NameSql { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LookupDataField DataField
        {
            get { return dataField; }
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        internal int IdValue
        {
            get { return value is int ? (int)value : 0; }
        }

        private void SetValue(object v)
        {
            if (v is DBNull) v = null;
            if (v != null && !(v is int)) v = Convert.ToInt32(v);
            if (Equals(v, value))
            {
                ShowText();
                return;
            }
            value = v;
            ShowText();
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);

            Binding b = DataBindings["Value"];
            bool fromSource = b != null && b.IsBinding && Equals(SourceValue(b), v);
            if (fromSource) return;
            if (b != null && b.IsBinding) b.WriteValue();
            if (DataChanged != null) DataChanged(this, EventArgs.Empty);
        }

        private static object SourceValue(Binding b)
        {
            BindingManagerBase m = b.BindingManagerBase;
            if (m == null || m.Count == 0 || m.Position < 0) return null;
            PropertyDescriptor pd = m.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
            object v = pd == null ? null : pd.GetValue(m.Current);
            return v is DBNull ? null : v;
        }

        private void ShowText()
        {
            settingText = true;
            try
            {
                string name = string.Empty;
                if (value != null)
                {
                    try
                    {
                        DataTable t = FormsDb.Query(NameSql, "@Id", value);
                        name = t.Rows.Count > 0 ? FormsDb.Text(t.Rows[0][0]) : value.ToString();
                    }
                    catch (Exception)
                    {
                        name = value.ToString();
                    }
                }
                Text = name;
            }
            finally
            {
                settingText = false;
                textEdited = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) textEdited = true;
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (textEdited) Resolve();
            base.OnValidating(e);
        }

        /// <summary>Chooses the record whose name is typed (exact, else the first starting with it).</summary>
        private void Resolve()
        {
            string text = Text.Trim();
            if (text.Length == 0)
            {
                SetValue(null);
                return;
            }
            object found = null;
            try
            {
                DataTable t = FormsDb.Query(ListSql);
                foreach (DataRow r in t.Rows)
                    if (string.Equals(FormsDb.Text(r["Name"]), text, StringComparison.CurrentCultureIgnoreCase)) { found = r["Id"]; break; }
                if (found == null)
                    foreach (DataRow r in t.Rows)
                        if (FormsDb.Text(r["Name"]).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) { found = r["Id"]; break; }
            }
            catch (Exception)
            {
            }
            if (found != null) SetValue(found);
            else ShowText();
        }

        /// <summary>The auto complete list is (re)read when the box gets the focus.</summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (DesignMode || AutoCompleteMode == AutoCompleteMode.None) return;
            try
            {
                AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                foreach (DataRow r in FormsDb.Query(ListSql).Rows) names.Add(FormsDb.Text(r["Name"]));
                AutoCompleteCustomSource = names;
                AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            catch (Exception)
            {
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Pick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 && !ReadOnly) Pick();
        }

        /// <summary>Shows the list ("lookupDialog") and takes the chosen record.</summary>
        internal void Pick()
        {
            if (ReadOnly || !Enabled) return;
            try
            {
                using (LookupDialog d = new LookupDialog(FormsDb.Query(ListSql)))
                {
                    if (d.ShowDialog(this) == DialogResult.OK && d.SelectedId != null) SetValue(d.SelectedId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>Partner lookup edit (Partner.Id); PartnerId is 0 when no partner is chosen.</summary>
    public class PartnerEdit : LookupEdit
    {
        internal override string ListSql
        {
            get { return "SELECT Id, Name, TaxNumber, RealCity FROM Partner ORDER BY Name"; }
        }

        internal override string NameSql
        {
            get { return "SELECT Name FROM Partner WHERE Id = @Id"; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PartnerId
        {
            get { return IdValue; }
        }
    }

    /// <summary>Contact person lookup edit (Contact.Id); ContactId is 0 when no contact is chosen.</summary>
    public class ContactEdit : LookupEdit
    {
        internal override string ListSql
        {
            get { return "SELECT C.Id, C.Name, P.Name AS PartnerName FROM Contact C LEFT JOIN Partner P ON P.Id = C.PartnerId ORDER BY C.Name"; }
        }

        internal override string NameSql
        {
            get { return "SELECT Name FROM Contact WHERE Id = @Id"; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ContactId
        {
            get { return IdValue; }
        }
    }

    /// <summary>The list a lookup edit picks from: filter box, grid, OK / Cancel.</summary>
    internal sealed class LookupDialog : Form
    {
        private readonly DataView view;
        private readonly DataGridView grid;

        internal LookupDialog(DataTable rows)
        {
            Name = "lookupDialog";
            Text = "Választás";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(520, 420);
            view = rows.DefaultView;
            TextBox filter = new TextBox();
            filter.Name = "filterTextBox";
            filter.Dock = DockStyle.Top;
            filter.TextChanged += delegate
            {
                view.RowFilter = filter.TextLength == 0 ? null : "Name LIKE '*" + filter.Text.Replace("'", "''").Replace("*", "").Replace("[", "") + "*'";
            };
            grid = TableEditorForm.NewGrid("grid");
            grid.AutoGenerateColumns = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.DataSource = view;
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Accept(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            Button cancel = TableEditorForm.AddButton(buttons, "cancelButton", "Mégsem", delegate { DialogResult = DialogResult.Cancel; });
            Button ok = TableEditorForm.AddButton(buttons, "okButton", "OK", delegate { Accept(); });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(grid);
            Controls.Add(filter);
            Controls.Add(buttons);
            grid.DataBindingComplete += delegate { if (grid.Columns.Contains("Id")) grid.Columns["Id"].Visible = false; };
        }

        internal object SelectedId { get; private set; }

        private void Accept()
        {
            if (grid.CurrentRow == null) return;
            DataRowView v = grid.CurrentRow.DataBoundItem as DataRowView;
            if (v == null) return;
            SelectedId = v["Id"];
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Grid column for a PartnerId: the cell keeps the id and shows the partner's name.</summary>
    public class PartnerColumn : DataGridViewTextBoxColumn
    {
        private readonly Dictionary<int, string> names = new Dictionary<int, string>();

        public PartnerColumn()
        {
            CellTemplate = new PartnerCell();
            ReadOnly = true;
        }

        internal string NameOf(int id)
        {
            string name;
            if (names.TryGetValue(id, out name)) return name;
            try
            {
                DataTable t = FormsDb.Query("SELECT Name FROM Partner WHERE Id = @Id", "@Id", id);
                name = t.Rows.Count > 0 ? FormsDb.Text(t.Rows[0][0]) : string.Empty;
            }
            catch (Exception)
            {
                name = id.ToString();
            }
            names[id] = name;
            return name;
        }
    }

    internal class PartnerCell : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            PartnerColumn c = OwningColumn as PartnerColumn;
            if (c != null && value is int) return c.NameOf((int)value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }
}
