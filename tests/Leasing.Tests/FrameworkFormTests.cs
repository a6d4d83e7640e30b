using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Config;
using Cobra.Conto.Partner;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>
    /// The framework's forms from the Partnerek and Beállítások menus: an entry is saved, shown
    /// again, and read back by the program's own queries.
    /// </summary>
    public class FrameworkFormTests
    {
        static readonly string Suffix = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>Clicks a menu item that shows a form (not modal) and returns the form.</summary>
        static T Shown<T>(string menuItem) where T : Form
        {
            return Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                Application.DoEvents();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static DataGridView Grid(Form f, string name = "grid")
        {
            return Host.Find<DataGridView>(f, name);
        }

        /// <summary>"Új", then the cells typed in (column → text).</summary>
        static void NewRow(Form f, params string[] cells)
        {
            DataGridView g = Grid(f);
            MasterDataTests.Click(f, "newButton");
            int row = g.CurrentCell != null ? g.CurrentCell.RowIndex : g.Rows.Count - 1;
            for (int i = 0; i < cells.Length; i += 2) MasterDataTests.Type(g, row, cells[i], cells[i + 1]);
        }

        static List<string> Column(DataGridView g, string column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToList();
        }

        /// <summary>A new partner through the partner browser (name, city, tax number); returns its Id.</summary>
        static int NewPartner(string name)
        {
            PartnerBrowserHandler f = Shown<PartnerBrowserHandler>("partnerBtn");
            Host.Ui(() =>
            {
                NewRow(f, "NameColumn", name, "RealCityColumn", "Győr", "TaxNumberColumn", "12345678-2-08");
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
            return Convert.ToInt32(Host.Scalar("SELECT Id FROM Partner WHERE Name = @N", "@N", name));
        }

        /// <summary>Chooses a combo's item; its binding takes the value as when the user leaves the combo.</summary>
        static void Choose(ComboBox combo, object value)
        {
            combo.SelectedValue = value;
            foreach (Binding b in combo.DataBindings) b.WriteValue();
        }

        static int ChannelId(string name)
        {
            return Convert.ToInt32(Host.Scalar("SELECT MIN(Id) FROM Channel WHERE Name = @N", "@N", name));
        }

        [Fact]
        public void PartnerIsSavedShownAgainAndFoundByTheOfferBrowsersPartnerFilter()
        {
            Host.Start();
            string name = "Partner Kft " + Suffix;
            int id = NewPartner(name);
            Assert.Equal(11, Convert.ToInt32(Host.Scalar("SELECT A.TableTypeId FROM Partner P JOIN Avatar A ON A.Id = P.AvatarId WHERE P.Id = @Id", "@Id", id)));

            PartnerBrowserHandler again = Shown<PartnerBrowserHandler>("partnerBtn");
            List<string> cities = Host.Ui(() =>
            {
                DataGridView g = Grid(again);
                int i = MasterDataTests.RowOf(g, "NameColumn", name);
                List<string> r = new List<string> { i < 0 ? null : Convert.ToString(g.Rows[i].Cells["RealCityColumn"].Value) };
                again.Close();
                return r;
            });
            Assert.Equal("Győr", cities[0]);

            // the offer browser's partner filter finds it by name in its list
            Forms.OfferBrowser browser = Shown<Forms.OfferBrowser>("LeasingOfferBtn");
            Host.Answer("LookupDialog", f =>
            {
                Host.Find<TextBox>(f, "filterTextBox").Text = name;
                DataGridView g = Grid(f);
                g.CurrentCell = g.Rows[0].Cells["Name"];
                MasterDataTests.Click(f, "okButton");
            });
            string[] picked = Host.Ui(() =>
            {
                PartnerEdit edit = Host.Field<PartnerEdit>(browser, "PartnerEdit");
                typeof(LookupEdit).GetMethod("Pick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, null);
                string[] r = { edit.PartnerId.ToString(), edit.Text };
                browser.Close();
                return r;
            });
            Assert.Equal(new[] { id.ToString(), name }, picked);
        }

        [Fact]
        public void ContactChannelsGiveTheDealsContactEmailAndPhoneByTheChannelsChosenInSettings()
        {
            Host.Start();
            string partner = "Kontakt partner " + Suffix, name = "Kiss Anna " + Suffix;
            int partnerId = NewPartner(partner);
            ContactBrowserHandler f = Shown<ContactBrowserHandler>("contactBtn");
            Host.Ui(() =>
            {
                Host.Find<ComboBox>(f, "partnerCombo").SelectedValue = partnerId;
                NewRow(f, "NameColumn", name, "TitleColumn", "beszerző");
                DataGridView channels = Grid(f, "channelGrid");
                foreach (string[] c in new[] { new[] { "E-mail", "anna@x.hu" }, new[] { "Telefon", "+36 30 111 2222" } })
                {
                    MasterDataTests.Click(f, "newChannelButton");
                    int row = channels.CurrentCell.RowIndex;
                    MasterDataTests.Type(channels, row, "ChannelIdColumn", c[0]);
                    MasterDataTests.Type(channels, row, "ValueColumn", c[1]);
                }
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
            int contactId = Convert.ToInt32(Host.Scalar("SELECT Id FROM Contact WHERE Name = @N AND PartnerId = @P", "@N", name, "@P", partnerId));

            // shown again with its channels
            ContactBrowserHandler again = Shown<ContactBrowserHandler>("contactBtn");
            List<string> shown = Host.Ui(() =>
            {
                DataGridView g = Grid(again);
                g.CurrentCell = g.Rows[MasterDataTests.RowOf(g, "NameColumn", name)].Cells["NameColumn"];
                List<string> r = Column(Grid(again, "channelGrid"), "ValueColumn");
                again.Close();
                return r;
            });
            Assert.Equal(new[] { "anna@x.hu", "+36 30 111 2222" }, shown);

            // the e-mail and SMS channels of the settings: E-mail and Telefon
            Host.Answer("SettingDialog", d =>
            {
                Choose(Host.Find<ComboBox>(d, "EmailChannelCombo"), ChannelId("E-mail"));
                Choose(Host.Find<ComboBox>(d, "SmsChannelCombo"), ChannelId("Telefon"));
                MasterDataTests.Click(d, "OkBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "ProgramParamBtn").PerformClick());
            SettingsValue settings = new SettingsValue();
            settings.Load();
            Forms.LeasingProjectDataSet ds = new Forms.LeasingProjectDataSet();
            Forms.LeasingProjectDataSetTableAdapters.ContactTableAdapter adapter = new Forms.LeasingProjectDataSetTableAdapters.ContactTableAdapter();
            adapter.Connection = Cobra.Db.ConnectionManager.GetSqlConnection();
            adapter.Fill(ds.Contact, contactId, settings.EmailId, settings.PhoneId);
            Assert.Equal("anna@x.hu|+36 30 111 2222", ds.Contact.Rows[0]["Email"] + "|" + ds.Contact.Rows[0]["Phone"]);
        }
    }
}
