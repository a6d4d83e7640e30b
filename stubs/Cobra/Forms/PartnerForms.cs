// Stand-in for the maker's framework (Cobra): the partner menu forms (partners, contacts, partner
// categories, channels, client numbers) and the quick new partner dialog of the deal dialog.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Partner
{
    /// <summary>
    /// Partners (Partner): name, category, payment mode, tax number, addresses; below the grid the
    /// partner extra data fields (ExtraDataValue, table type 11) of the current partner. A new
    /// partner gets an Avatar row (TableTypeId 11) in Partner.AvatarId.
    /// </summary>
    public class PartnerBrowserHandler : TableEditorForm
    {
        private readonly Clicxoft.Util.ExtraDataControl extraDataControl;
        private readonly List<DataRow> newAvatars = new List<DataRow>();
        private DataRow extraRow;
        private bool extraLoaded;

        public PartnerBrowserHandler()
        {
            SetTable("Partnerek", "Partner", null, "Name", new string[] { "AvatarId", "Name", "CategoryId", "PaymentId",
                "TaxNumber", "RealZip", "RealCity", "RealStreet", "PostZip", "PostCity", "PostStreet", "Note" });
            TextColumn(Grid, "Name", "Név", 180);
            ComboColumn(Grid, "CategoryId", "Kategória", 110, Lookup("SELECT Id, Name FROM Category WHERE TableTypeId = 97 ORDER BY Name"));
            ComboColumn(Grid, "PaymentId", "Fizetési mód", 100, Lookup("SELECT Id, Name FROM Payment ORDER BY Name"));
            TextColumn(Grid, "TaxNumber", "Adószám", 100);
            TextColumn(Grid, "RealZip", "Irsz.", 50);
            TextColumn(Grid, "RealCity", "Település", 100);
            TextColumn(Grid, "RealStreet", "Cím", 150);
            TextColumn(Grid, "PostZip", "Postai irsz.", 50);
            TextColumn(Grid, "PostCity", "Postai település", 100);
            TextColumn(Grid, "PostStreet", "Postai cím", 150);
            TextColumn(Grid, "Note", "Megjegyzés", 150);
            extraDataControl = new Clicxoft.Util.ExtraDataControl();
            extraDataControl.Name = "extraDataControl";
            extraDataControl.Dock = DockStyle.Bottom;
            extraDataControl.Height = 110;
            Controls.Add(extraDataControl);
            Controls.SetChildIndex(extraDataControl, 1);
            Width = 1000;
        }

        /// <summary>Dialog type of the partner dialog (1 = normal); kept as given.</summary>
        public int PartnerDialogType { get; set; }

        internal override void OnBound()
        {
            Binding.CurrentChanged += delegate { ShowExtraData(); };
            Binding.ListChanged += delegate { ShowExtraData(); };
            ShowExtraData();
        }

        /// <summary>
        /// Shows the extra data of the current partner; pending values of the previous one are saved
        /// (a new partner gets its Avatar row for them now, the partner row itself with Mentés).
        /// </summary>
        private void ShowExtraData()
        {
            DataRowView v = Binding.Current as DataRowView;
            DataRow row = v == null ? null : v.Row;
            if (row == extraRow && extraLoaded) return;
            try
            {
                using (SqlConnection cn = FormsDb.Open())
                {
                    DataRow left = extraRow;
                    bool isNew = left != null && left.RowState == DataRowState.Added && left.IsNull("AvatarId");
                    int avatarId = AvatarOf(left);
                    if ((avatarId > 0 || isNew) && extraDataControl.HasChanges())
                    {
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            if (isNew) avatarId = FormsDb.NewAvatar(cn, tr, FormsDb.PartnerTableType);
                            extraDataControl.SaveData(avatarId, cn, tr);
                            tr.Commit();
                        }
                    }
                    extraRow = row;
                    extraLoaded = true;
                    extraDataControl.LoadData(AvatarOf(row), FormsDb.PartnerTableType, 0, cn, extraDataControl.Width);
                    if (isNew && avatarId > 0) left["AvatarId"] = avatarId;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private static int AvatarOf(DataRow row)
        {
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached || row.IsNull("AvatarId")) return 0;
            return (int)row["AvatarId"];
        }

        internal override void SaveData(SqlConnection cn, SqlTransaction tr)
        {
            newAvatars.Clear();
            foreach (DataRow r in Main.Table.Select(null, null, DataViewRowState.Added))
            {
                if (!r.IsNull("AvatarId")) continue;
                r["AvatarId"] = FormsDb.NewAvatar(cn, tr, FormsDb.PartnerTableType);
                newAvatars.Add(r);
            }
            base.SaveData(cn, tr);
            if (AvatarOf(extraRow) > 0) extraDataControl.SaveData(AvatarOf(extraRow), cn, tr);
        }

        internal override void OnSaveFailed()
        {
            foreach (DataRow r in newAvatars) r["AvatarId"] = DBNull.Value;
            newAvatars.Clear();
        }
    }

    /// <summary>
    /// Contact persons (Contact) with the communication channels of the current contact
    /// (ContactChannel: channel and value, e.g. the e-mail address and the phone number) in the
    /// lower grid ("channelGrid", new row: "newChannelButton"). "partnerCombo" filters the contacts
    /// to one partner; new contacts get that partner. A new contact gets an Avatar row (TableTypeId 12).
    /// </summary>
    public class ContactBrowserHandler : TableEditorForm
    {
        // the relation only carries the new contacts' identities over to their channel rows
        private const string Relation = "FK_ContactChannel_Contact";
        private readonly SqlTable channels;
        private readonly DataGridView channelGrid;
        private readonly BindingSource channelBinding = new BindingSource();
        private readonly ComboBox partnerCombo;
        private readonly DataTable partners;
        private readonly List<DataRow> newAvatars = new List<DataRow>();

        public ContactBrowserHandler()
        {
            SetTable("Kontakt személyek", "Contact", null, "Name", new string[] { "AvatarId", "PartnerId", "Name", "Title" });
            partners = Lookup("SELECT Id, Name FROM Partner ORDER BY Name");
            ComboColumn(Grid, "PartnerId", "Partner", 200, partners);
            TextColumn(Grid, "Name", "Név", 200);
            TextColumn(Grid, "Title", "Beosztás", 150);

            channels = new SqlTable("ContactChannel", "ContactId IN (SELECT Id FROM Contact)", "Id", new string[] { "ContactId", "ChannelId", "Value" });
            Data.Tables.Add(channels.Table);
            channelGrid = NewGrid("channelGrid");
            channelGrid.Dock = DockStyle.Bottom;
            channelGrid.Height = 150;
            ComboColumn(channelGrid, "ChannelId", "Csatorna", 150, Lookup("SELECT Id, Name FROM Channel ORDER BY Name"));
            TextColumn(channelGrid, "Value", "Elérhetőség", 300);
            AddButton(ButtonPanel, "newChannelButton", "Új csatorna", delegate
            {
                DataRowView contact = Binding.Current as DataRowView;
                if (contact != null) NewRow(channelGrid, channelBinding, channels.Table, "ContactId", contact["Id"]);
            });
            Controls.Add(channelGrid);
            Controls.SetChildIndex(channelGrid, 1);

            Panel top = new Panel();
            top.Name = "filterPanel";
            top.Dock = DockStyle.Top;
            top.Height = 32;
            Label l = new Label();
            l.Text = "Partner:";
            l.SetBounds(8, 8, 60, 20);
            partnerCombo = new ComboBox();
            partnerCombo.Name = "partnerCombo";
            partnerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            partnerCombo.SetBounds(70, 5, 250, 21);
            top.Controls.Add(l);
            top.Controls.Add(partnerCombo);
            Controls.Add(top);
        }

        internal override void FillData(SqlConnection cn)
        {
            channels.Table.Clear();
            Main.Fill(cn);
            channels.Fill(cn);
            if (Data.Relations.Count == 0)
                Data.Relations.Add(new DataRelation(Relation, Main.Table.Columns["Id"], channels.Table.Columns["ContactId"]));
            object selected = partnerCombo.SelectedValue;
            DataTable filter = partners.Copy();
            DataRow all = filter.NewRow();
            all["Id"] = 0;
            all["Name"] = "(összes)";
            filter.Rows.InsertAt(all, 0);
            partnerCombo.DataSource = filter;
            partnerCombo.ValueMember = "Id";
            partnerCombo.DisplayMember = "Name";
            if (selected != null) partnerCombo.SelectedValue = selected;
        }

        internal override void OnBound()
        {
            // the channels follow the current contact by a filter (Mono's related views miss added rows)
            channelBinding.DataSource = channels.Table;
            channelGrid.DataSource = channelBinding;
            Binding.CurrentChanged += delegate { FilterChannels(); };
            Binding.ListChanged += delegate { FilterChannels(); };
            FilterChannels();
            partnerCombo.SelectedIndexChanged += delegate { ApplyFilter(); };
            ApplyFilter();
        }

        private void FilterChannels()
        {
            DataRowView contact = Binding.Current as DataRowView;
            string filter = "ContactId = " + (contact == null ? "0" : Convert.ToString(contact["Id"]));
            if (channelBinding.Filter != filter) channelBinding.Filter = filter;
        }

        private void ApplyFilter()
        {
            int partnerId = partnerCombo.SelectedValue is int ? (int)partnerCombo.SelectedValue : 0;
            Binding.Filter = partnerId == 0 ? null : "PartnerId = " + partnerId;
            Main.Table.Columns["PartnerId"].DefaultValue = partnerId == 0 ? (object)DBNull.Value : partnerId;
        }

        internal override void SaveData(SqlConnection cn, SqlTransaction tr)
        {
            channelGrid.EndEdit();
            channelBinding.EndEdit();
            newAvatars.Clear();
            foreach (DataRow r in Main.Table.Select(null, null, DataViewRowState.Added))
            {
                if (!r.IsNull("AvatarId")) continue;
                r["AvatarId"] = FormsDb.NewAvatar(cn, tr, FormsDb.ContactTableType);
                newAvatars.Add(r);
            }
            channels.Save(cn, tr, DataViewRowState.Deleted);
            base.SaveData(cn, tr);
            channels.Save(cn, tr, DataViewRowState.ModifiedCurrent);
            channels.Save(cn, tr, DataViewRowState.Added);
        }

        internal override void OnSaveFailed()
        {
            foreach (DataRow r in newAvatars) r["AvatarId"] = DBNull.Value;
            newAvatars.Clear();
        }
    }

    /// <summary>Categories (Category) of one table type: TableTypeIdFilter 97 = partner categories.</summary>
    public class CategoriesFormHandler : TableEditorForm
    {
        private int tableTypeId = 97;

        public CategoriesFormHandler()
        {
            SetTable("Kategóriák", "Category", "TableTypeId = @TableTypeId", "Name", new string[] { "TableTypeId", "Name" },
                "@TableTypeId", tableTypeId);
            TextColumn(Grid, "Name", "Megnevezés", 300);
            Width = 420;
        }

        public int TableTypeIdFilter
        {
            set
            {
                tableTypeId = value;
                Main.Parameters[1] = value;
            }
        }

        /// <summary>The category to start on (0 = the first).</summary>
        public int CategoryId { get; set; }

        internal override void FillData(SqlConnection cn)
        {
            base.FillData(cn);
            Main.Table.Columns["TableTypeId"].DefaultValue = tableTypeId;
        }

        internal override void OnBound()
        {
            if (CategoryId <= 0) return;
            int i = Binding.Find("Id", CategoryId);
            if (i >= 0) Binding.Position = i;
        }
    }

    /// <summary>Communication channels (Channel): e-mail, phone, ...</summary>
    public class ChannelsFormHandler : TableEditorForm
    {
        public ChannelsFormHandler()
        {
            SetTable("Csatornák", "Channel", null, "Name", new string[] { "Name" });
            TextColumn(Grid, "Name", "Megnevezés", 300);
            Width = 420;
        }
    }

    /// <summary>Client numbers (ClientNo): identifiers of the partners (name and value).</summary>
    public class ClientNoFormHandler : TableEditorForm
    {
        public ClientNoFormHandler()
        {
            SetTable("Azonosítók", "ClientNo", null, "PartnerId, Name", new string[] { "PartnerId", "Name", "Value" });
            ComboColumn(Grid, "PartnerId", "Partner", 250, Lookup("SELECT Id, Name FROM Partner ORDER BY Name"));
            TextColumn(Grid, "Name", "Azonosító", 150);
            TextColumn(Grid, "Value", "Érték", 200);
            Width = 680;
        }
    }

    /// <summary>Quick new partner from the deal dialog: name, tax number and address; PartnerId after OK.</summary>
    public class MiniPartnerDialogHandler : FieldForm
    {
        public MiniPartnerDialogHandler()
        {
            Text = "Új partner";
            AddField("Name", "Név");
            AddField("TaxNumber", "Adószám");
            AddField("RealZip", "Irányítószám");
            AddField("RealCity", "Település");
            AddField("RealStreet", "Cím");
        }

        public int PartnerId { get; private set; }

        internal override bool SaveFields()
        {
            if (Fields["Name"].Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "A név megadása kötelező!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            using (SqlConnection cn = FormsDb.Open())
            using (SqlTransaction tr = cn.BeginTransaction())
            {
                int avatarId = FormsDb.NewAvatar(cn, tr, FormsDb.PartnerTableType);
                List<object> p = new List<object>(FieldParameters());
                p.Add("@AvatarId");
                p.Add(avatarId);
                PartnerId = FormsDb.Insert(cn, tr, "INSERT INTO Partner (AvatarId, Name, TaxNumber, RealZip, RealCity, RealStreet) "
                    + "VALUES (@AvatarId, @Name, @TaxNumber, @RealZip, @RealCity, @RealStreet)", p.ToArray());
                tr.Commit();
            }
            return true;
        }
    }
}

namespace Cobra.Conto.Partner.PartnerTodo
{
    // The frame imports this namespace; nothing from it is used.
    internal static class PartnerTodoNamespace
    {
    }
}
