/*
 * End-to-end tests drive the running application's forms through its main frame's menu items, type
 * rows into their grids and press save. They then check the database with direct SQL and reopen
 * the form to confirm the entry is shown again. Non-modal forms are opened by Shown or the
 * non-modal branch of ShownAgain, and modal ones through MasterDataTests.Open, wrapped by Modal.
 * NewRow presses the new button and types column/text pairs into the row it lands on. Each test
 * calls Host.Start first and appends Suffix to its names. Two tests change global state (the
 * profile language, the alias config file) and restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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
            // The click, DoEvents and lookup all run inside Host.Ui. DoEvents lets the click's
            // handler show the form before Application.OpenForms is searched. Last() takes the
            // last open form of type T, and throws InvalidOperationException if none is open.
            return Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                Application.DoEvents();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static DataGridView Grid(Form f, string name = "grid")
        {
            // The main grid of these forms is named "grid"; callers pass another name, such as
            // "channelGrid", for a second grid.
            return Host.Find<DataGridView>(f, name);
        }

        /// <summary>"Új", then the cells typed in (column → text).</summary>
        static void NewRow(Form f, params string[] cells)
        {
            DataGridView g = Grid(f);
            MasterDataTests.Click(f, "newButton");
            // After the new button, the row being typed into is the current cell's row; if no cell
            // is current, the grid's last row is used instead.
            int row = g.CurrentCell != null ? g.CurrentCell.RowIndex : g.Rows.Count - 1;
            // cells holds column/text pairs, so ("NameColumn", n, "RealCityColumn", "Győr") gives
            // i = 0 and i = 2 and two Type calls. An odd count throws IndexOutOfRangeException on
            // cells[i + 1].
            for (int i = 0; i < cells.Length; i += 2) MasterDataTests.Type(g, row, cells[i], cells[i + 1]);
        }

        static List<string> Column(DataGridView g, string column)
        {
            // FormattedValue gives the text as the grid displays it, so combo and lookup columns
            // yield display names rather than stored ids. Convert.ToString turns a null value into
            // an empty string.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToList();
        }

        /// <summary>A new partner through the partner browser (name, city, tax number); returns its Id.</summary>
        static int NewPartner(string name)
        {
            PartnerBrowserHandler f = Shown<PartnerBrowserHandler>("partnerBtn");
            Host.Ui(() =>
            {
                // The same city and tax number are used for every partner; only the name differs,
                // and the Id is later looked up by that name.
                NewRow(f, "NameColumn", name, "RealCityColumn", "Győr", "TaxNumberColumn", "12345678-2-08");
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
            // Scalar returns the first matching Id; the Suffix in the name keeps this to the
            // partner just saved.
            return Convert.ToInt32(Host.Scalar("SELECT Id FROM Partner WHERE Name = @N", "@N", name));
        }

        static int ChannelId(string name)
        {
            // MIN(Id) picks one row when several channels share the name.
            return Convert.ToInt32(Host.Scalar("SELECT MIN(Id) FROM Channel WHERE Name = @N", "@N", name));
        }

        [Fact]
        public void PartnerIsSavedWithTheExtraDataTypedBeforeLeavingItAndShownAgain()
        {
            Host.Start();
            string name = "Partner Kft " + Suffix, field = "Partner adat " + Suffix;
            // The extra data field is created first so that the partner browser, opened
            // afterwards, has a text box named "extraData" plus the field's Id for it.
            ExtraDataField("partnerExtraDataBtn", field);
            int fieldId = Convert.ToInt32(Host.Scalar("SELECT Id FROM ExtraData WHERE Name = @N", "@N", field));
            PartnerBrowserHandler f = Shown<PartnerBrowserHandler>("partnerBtn");
            Host.Ui(() =>
            {
                NewRow(f, "NameColumn", name, "RealCityColumn", "Győr", "TaxNumberColumn", "12345678-2-08");
                // The value is typed while the first new partner is the current row, before the
                // second NewRow moves off it.
                Host.Find<TextBox>(f, "extraData" + fieldId).Text = "12";
                // a second new partner before Mentés: the first one's extra data stays with it
                NewRow(f, "NameColumn", name + " 2");
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
            // The partner's avatar must carry table type 11, the same value the extra data field
            // test expects for partner fields.
            Assert.Equal(11, Convert.ToInt32(Host.Scalar("SELECT A.TableTypeId FROM Partner P JOIN Avatar A ON A.Id = P.AvatarId WHERE P.Name = @N", "@N", name)));
            Assert.Equal("12", Host.Scalar("SELECT V.Value FROM ExtraDataValue V JOIN Partner P ON P.AvatarId = V.AvatarId WHERE P.Name = @N AND V.ExtraDataId = @E", "@N", name, "@E", fieldId));

            PartnerBrowserHandler again = Shown<PartnerBrowserHandler>("partnerBtn");
            string shown = Host.Ui(() =>
            {
                DataGridView g = Grid(again);
                int i = MasterDataTests.RowOf(g, "NameColumn", name);
                // Setting CurrentCell selects that partner, so the form fills the extra data text
                // box with its stored value before it is read.
                g.CurrentCell = g.Rows[i].Cells["NameColumn"];
                string r = g.Rows[i].Cells["RealCityColumn"].Value + "|" + Host.Find<TextBox>(again, "extraData" + fieldId).Text;
                again.Close();
                return r;
            });
            Assert.Equal("Győr|12", shown);
        }

        [Fact]
        public void ContactIsSavedWithItsChannelsAndShownAgain()
        {
            Host.Start();
            string partner = "Kontakt partner " + Suffix, name = "Kiss Anna " + Suffix;
            int partnerId = NewPartner(partner);
            ContactBrowserHandler f = Shown<ContactBrowserHandler>("contactBtn");
            Host.Ui(() =>
            {
                // The partner is chosen before the new row, and the query after saving checks that
                // the contact was stored with that PartnerId.
                Host.Find<ComboBox>(f, "partnerCombo").SelectedValue = partnerId;
                NewRow(f, "NameColumn", name, "TitleColumn", "beszerző");
                DataGridView channels = Grid(f, "channelGrid");
                foreach (string[] c in new[] { new[] { "E-mail", "anna@x.hu" }, new[] { "Telefon", "+36 30 111 2222" } })
                {
                    MasterDataTests.Click(f, "newChannelButton");
                    // newChannelButton leaves the current cell on the channel row it added, so
                    // each pair is typed into its own row.
                    int row = channels.CurrentCell.RowIndex;
                    MasterDataTests.Type(channels, row, "ChannelIdColumn", c[0]);
                    MasterDataTests.Type(channels, row, "ValueColumn", c[1]);
                }
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
            Assert.NotNull(Host.Scalar("SELECT Id FROM Contact WHERE Name = @N AND PartnerId = @P", "@N", name, "@P", partnerId));

            // shown again with its channels
            ContactBrowserHandler again = Shown<ContactBrowserHandler>("contactBtn");
            List<string> shown = Host.Ui(() =>
            {
                DataGridView g = Grid(again);
                // Selecting the contact makes the form load its channels into channelGrid, which
                // is read next.
                g.CurrentCell = g.Rows[MasterDataTests.RowOf(g, "NameColumn", name)].Cells["NameColumn"];
                List<string> r = Column(Grid(again, "channelGrid"), "ValueColumn");
                again.Close();
                return r;
            });
            // Assert.Equal compares sequences in order, so the channels must come back in the
            // order they were typed.
            Assert.Equal(new[] { "anna@x.hu", "+36 30 111 2222" }, shown);
        }

        /// <summary>Opens a modal table editor from its menu item, works in it, saves and closes it.</summary>
        static void Modal(string menuItem, string form, Action<Form> act)
        {
            // Save is clicked inside the callback, after act has worked in the form; opening and
            // closing are left to MasterDataTests.Open.
            MasterDataTests.Open(menuItem, form, f =>
            {
                act(f);
                MasterDataTests.Click(f, "saveButton");
            });
        }

        /// <summary>The column's texts in the form opened again from its menu item (modal or not).</summary>
        static List<string> ShownAgain(string menuItem, string form, string column, bool modal, string grid = "grid")
        {
            List<string> r = null;
            if (modal)
            {
                // In the modal case the callback fills r while the dialog is open, and r is
                // returned after Open finishes.
                MasterDataTests.Open(menuItem, form, f => r = Column(Grid(f, grid), column));
                return r;
            }
            Form shown = Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                Application.DoEvents();
                // Forms are matched by type name here because the form type is only known as a
                // string; the last such open form is taken.
                return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == form);
            });
            // Reading the column and closing the form happen in a second Host.Ui call, after the
            // form has been shown.
            return Host.Ui(() => { List<string> c = Column(Grid(shown, grid), column); shown.Close(); return c; });
        }

        /// <summary>The SettingDialog's combo items (the program's channel and extra data queries); closed unchanged.</summary>
        static List<string> SettingComboItems(string combo)
        {
            List<string> items = new List<string>();
            // The handler is registered before the menu click that opens the dialog; it copies
            // each item's display text and clicks OkBtn so nothing is changed.
            Host.Answer("SettingDialog", d =>
            {
                ComboBox c = Host.Find<ComboBox>(d, combo);
                foreach (object o in c.Items) items.Add(c.GetItemText(o));
                MasterDataTests.Click(d, "OkBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "ProgramParamBtn").PerformClick());
            return items;
        }

        [Fact]
        public void PartnerCategoryIsSavedWithTableType97AndShownAgain()
        {
            Host.Start();
            string name = "Viszonteladó " + Suffix;
            Modal("categoryBtn", "CategoriesFormHandler", f => NewRow(f, "NameColumn", name));
            // Categories saved through this form must carry table type 97.
            Assert.Equal(97, Convert.ToInt32(Host.Scalar("SELECT TableTypeId FROM Category WHERE Name = @N", "@N", name)));
            Assert.Contains(name, ShownAgain("categoryBtn", "CategoriesFormHandler", "NameColumn", true));
        }

        [Fact]
        public void ChannelIsSavedShownAgainAndOfferedInTheSettingsChannelCombo()
        {
            Host.Start();
            string name = "Skype " + Suffix;
            // The channel must appear both in its own editor and among the items of the settings
            // dialog's e-mail channel combo.
            Modal("channelBtn", "ChannelsFormHandler", f => NewRow(f, "NameColumn", name));
            Assert.Contains(name, ShownAgain("channelBtn", "ChannelsFormHandler", "NameColumn", true));
            Assert.Contains(name, SettingComboItems("EmailChannelCombo"));
        }

        [Fact]
        public void PartnerIdentifierIsSavedForThePartnerAndShownAgain()
        {
            Host.Start();
            string partner = "Azonosító partner " + Suffix, value = "V-" + Suffix;
            int partnerId = NewPartner(partner);
            // The partner column is typed with the partner's name; the assertion below checks that
            // the stored PartnerId is the Id returned by NewPartner.
            Modal("IdentifierBtn", "ClientNoFormHandler", f => NewRow(f, "PartnerIdColumn", partner, "NameColumn", "Vevőkód", "ValueColumn", value));
            Assert.Equal(partnerId, Convert.ToInt32(Host.Scalar("SELECT PartnerId FROM ClientNo WHERE Value = @V", "@V", value)));
            Assert.Contains(value, ShownAgain("IdentifierBtn", "ClientNoFormHandler", "ValueColumn", true));
        }

        [Fact]
        public void PartnerExtraDataFieldIsSavedAndOfferedAsThePartnerDiscountType()
        {
            Host.Start();
            string name = "Kedvezmény % " + Suffix;
            ExtraDataField("partnerExtraDataBtn", name);
            // A field made from the partner menu item is stored with table type 11, and it must be
            // offered in the settings dialog's partner discount combo.
            Assert.Equal(11, Convert.ToInt32(Host.Scalar("SELECT TableTypeId FROM ExtraData WHERE Name = @N", "@N", name)));
            Assert.Contains(name, ShownAgain("partnerExtraDataBtn", "ExtraDataBrowser", "NameColumn", false));
            Assert.Contains(name, SettingComboItems("partnerDiscountCombo"));
        }

        [Fact]
        public void ProductExtraDataFieldIsSavedForProductsAndShownAgain()
        {
            Host.Start();
            string name = "Teljesítmény " + Suffix;
            ExtraDataField("productExtraDataBtn", name);
            // TableTypeId, DataType and IsCategory are joined with "|": product fields get type
            // 15, the "Szám" data type chosen in ExtraDataField is stored as 1, and IsCategory is
            // false.
            Assert.Equal("15|1|False", string.Join("|", Host.Query("SELECT TableTypeId, DataType, IsCategory FROM ExtraData WHERE Name = @N", "@N", name).Rows[0].ItemArray));
            Assert.Contains(name, ShownAgain("productExtraDataBtn", "ExtraDataBrowser", "NameColumn", false));
            // The same browser opened from the partner menu item must not list the product field,
            // so the two menu items show separate field lists.
            Assert.DoesNotContain(name, ShownAgain("partnerExtraDataBtn", "ExtraDataBrowser", "NameColumn", false));
        }

        static void ExtraDataField(string menuItem, string name)
        {
            Clicxoft.Util.ExtraDataBrowser f = Shown<Clicxoft.Util.ExtraDataBrowser>(menuItem);
            Host.Ui(() =>
            {
                // Every field is created with the "Szám" data type; only the name varies.
                NewRow(f, "NameColumn", name, "DataTypeColumn", "Szám");
                MasterDataTests.Click(f, "saveButton");
                f.Close();
            });
        }

        [Fact]
        public void OwnUserChannelIsSavedForTheUserAndShownAgain()
        {
            Host.Start();
            string value = "en" + Suffix + "@ceg.hu";
            Modal("ContoUserChannelBtn", "ContoUserChannels", f => NewRow(f, "ChannelIdColumn", "E-mail", "ValueColumn", value));
            // The channel row must belong to the logged-in user and point at the E-mail channel,
            // compared as "user|channel" from the row's two columns.
            Assert.Equal(Cobra.Conto.Login.ContoUser.Id + "|" + ChannelId("E-mail"),
                string.Join("|", Host.Query("SELECT ContoUserId, ChannelId FROM ContoUserChannel WHERE Value = @V", "@V", value).Rows[0].ItemArray));
            Assert.Contains(value, ShownAgain("ContoUserChannelBtn", "ContoUserChannels", "ValueColumn", true));
        }

        [Fact]
        public void FirmDataIsSavedShownAgainAndReadByTheOfferPrint()
        {
            Host.Start();
            string name = "Saját Bérlő Kft " + Suffix;
            // The firm dialog is filled and saved but not closed here; the second Shown call takes
            // the last open FirmDialogHandler.
            Cobra.Conto.Firm.FirmDialogHandler f = Shown<Cobra.Conto.Firm.FirmDialogHandler>("firmBtn");
            Host.Ui(() =>
            {
                Host.Find<TextBox>(f, "nameTextBox").Text = name;
                Host.Find<TextBox>(f, "cityTextBox").Text = "Pécs";
                Host.Find<TextBox>(f, "taxNumberTextBox").Text = "87654321-2-02";
                MasterDataTests.Click(f, "saveButton");
            });
            Cobra.Conto.Firm.FirmDialogHandler again = Shown<Cobra.Conto.Firm.FirmDialogHandler>("firmBtn");
            string shown = Host.Ui(() =>
            {
                // Name and city are read from the reopened dialog before it is closed.
                string r = Host.Find<TextBox>(again, "nameTextBox").Text + "|" + Host.Find<TextBox>(again, "cityTextBox").Text;
                again.Close();
                return r;
            });
            Assert.Equal(name + "|Pécs", shown);
            // the print queries read the first Firm row
            Assert.Equal(name, Host.Scalar("SELECT Name FROM Firm WHERE Id = (SELECT MIN(Id) FROM Firm)"));
        }

        [Fact]
        public void ReportFormatIsListedByTheOfferBrowserAndDeletedAgain()
        {
            Host.Start();
            string name = "Saját szállítólevél " + Suffix;
            Form rb = Shown<Cobra.Conto.Report.ReportBrowser>("ReportBrowserBtn");
            List<string> formats = Host.Ui(() =>
            {
                // The existing format names are read before the new row is added, so the check
                // below looks at formats already in the database.
                List<string> r = Column(Grid(rb), "NameColumn");
                // The report type is typed as the text "651", and the layout names an .rpt file.
                NewRow(rb, "ReportTypeColumn", "651", "NameColumn", name, "LayoutColumn", "Sajat.rpt");
                MasterDataTests.Click(rb, "saveButton");
                rb.Close();
                return r;
            });
            Assert.Contains("Bérlési ajánlat", formats);
            Forms.OfferBrowser browser = Shown<Forms.OfferBrowser>("LeasingOfferBtn");
            List<string> listed = Host.Ui(() =>
            {
                // The offer browser's list is read from its data set's Report table rather than
                // from a grid, through the private offerBrowserDataSet field.
                List<string> r = Host.Field<Forms.OfferBrowserDataSet>(browser, "offerBrowserDataSet").Report.Rows.Cast<DataRow>().Select(x => (string)x["Name"]).ToList();
                browser.Close();
                return r;
            });
            Assert.Contains(name, listed);

            rb = Shown<Cobra.Conto.Report.ReportBrowser>("ReportBrowserBtn");
            Host.Ui(() =>
            {
                DataGridView g = Grid(rb);
                g.CurrentCell = g.Rows[MasterDataTests.RowOf(g, "NameColumn", name)].Cells["NameColumn"];
                // Delete marks the selected row; only the following save removes it, which the
                // COUNT(*) of 0 then checks.
                MasterDataTests.Click(rb, "deleteButton");
                MasterDataTests.Click(rb, "saveButton");
                rb.Close();
            });
            Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM Report WHERE Name = @N", "@N", name)));
        }

        [Fact]
        public void HandlingProfileLanguageIsStoredInTheUsersProfileAndShownAgain()
        {
            Host.Start();
            // The current language is kept so the finally block can put it back and save the
            // profile, whether or not the asserts pass.
            string before = Cobra.Profile.ClientProfile.LanguageId;
            try
            {
                string chosen = null;
                MasterDataTests.Open("GeneralSettingsBtn", "ClientProfileDialog", f =>
                {
                    ComboBox c = Host.Find<ComboBox>(f, "languageComboBox");
                    // Moves to the next language, wrapping round: with 3 items and index 2 it
                    // gives 0. An unselected combo (index -1) gives 0, and an empty one throws
                    // DivideByZeroException.
                    c.SelectedIndex = (c.SelectedIndex + 1) % c.Items.Count;
                    chosen = c.Text;
                    MasterDataTests.Click(f, "okButton");
                });
                string profile = Convert.ToString(Host.Scalar("SELECT Profile FROM ContoUser WHERE Id = @Id", "@Id", Cobra.Conto.Login.ContoUser.Id));
                // The profile is stored as XML text in ContoUser.Profile, and the new language id
                // must appear in its LanguageId element.
                Assert.Contains("<LanguageId>" + Cobra.Profile.ClientProfile.LanguageId + "</LanguageId>", profile);
                string shown = null;
                MasterDataTests.Open("GeneralSettingsBtn", "ClientProfileDialog", f => shown = Host.Find<ComboBox>(f, "languageComboBox").Text);
                Assert.Equal(chosen, shown);
            }
            finally
            {
                Host.Ui(() => { Cobra.Profile.ClientProfile.LanguageId = before; Cobra.Conto.Login.ContoUser.SaveUserProfile(); });
            }
        }

        /// <summary>Clicks a check box cell (toggles it), as the cell does on a mouse click.</summary>
        static void Tick(DataGridView g, int row, string column)
        {
            // Selecting the cell and calling BeginEdit put it in edit mode; the cast assumes a
            // check box column, whose cell implements IDataGridViewEditingCell.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            IDataGridViewEditingCell c = (IDataGridViewEditingCell)g.CurrentCell;
            c.EditingCellFormattedValue = !(bool)c.EditingCellFormattedValue;
            // Marking the cell dirty before EndEdit makes the grid commit the flipped value as a
            // user click would.
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
        }

        [Fact]
        public void NewDatabaseAliasIsSavedWithoutNamelessRowsAndUsedAsTheDefault()
        {
            Host.Start();
            // The port of the alias in use is reused for the new alias, which points at the same
            // database.
            int port = AppConfig.GetPort(AppConfig.CurrentAlias);
            string name = "Teszt " + Suffix;
            try
            {
                AliasBrowser f = Shown<AliasBrowser>("DatabaseSettingsBtn");
                // The OK answer for the expected message box is set up before the form is used;
                // WaitAnswered later waits until it has been given.
                Host.AnswerMessage(DialogResult.OK);
                Host.Ui(() =>
                {
                    NewRow(f, "Name", name, "Server", "127.0.0.1", "Port", port.ToString(), "Database", "Leasing", "UserName", "cobra", "Password", "cobra");
                    // IsDefault is toggled on rows 0 and 1; the assertions below expect the new
                    // alias to end up as the current one.
                    Tick(Grid(f), 0, "IsDefault");
                    Tick(Grid(f), 1, "IsDefault");
                    // an empty new row is not written
                    MasterDataTests.Click(f, "newButton");
                    MasterDataTests.Click(f, "saveButton");
                    f.Close();
                });
                Host.WaitAnswered();
                Host.Ui(() => AppConfig.Reload());
                // No alias with an empty name may be left after reloading, though an empty new row
                // was added before saving.
                Assert.DoesNotContain("", AppConfig.Aliases.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Name"])));
                Assert.Equal(name, AppConfig.CurrentAlias["Name"]);
                // The connection string built for the new current alias must carry the port as
                // ",port;".
                Assert.Contains("," + port + ";", AppConfig.GetConnectionString(AppConfig.CurrentAlias));
                // Exactly one ContoUser named cobra must exist after switching to the new alias.
                Assert.Equal(1, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM ContoUser WHERE Name = 'cobra'")));
                Assert.Contains(name, ShownAgain("DatabaseSettingsBtn", "AliasBrowser", "Name", false));
            }
            finally
            {
                // The alias file is deleted and reloaded even if an assert failed, so later tests
                // do not start with the test alias as their default.
                File.Delete(AppConfig.FileName);
                Host.Ui(() => AppConfig.Reload());
            }
        }
    }
}
