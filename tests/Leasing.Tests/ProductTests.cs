/*
 * Drives the leasing product forms end to end with xUnit facts, each working on its own rows in
 * the database that Host reaches. Every fact calls Host.Start, writes its fixture rows through the
 * Products helpers, and opens a form by clicking a main-window menu item. It then acts on that
 * form inside Host.Ui, or inside handlers it registers with Host.Answer before the click that
 * opens a dialog. Finally it closes the form in a finally block and checks the stored rows with
 * Host.Query and Host.Scalar. Names built by Products.Unique keep each fact's rows apart, so
 * filtering a list by that name shows only that fact's data. Expected colours either come from the
 * loaded SettingsValue or are fixed Color values, compared as ARGB ints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Leasing.Forms;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>Products: data made for the product tests, and the forms they open.</summary>
    static class Products
    {
        /// <summary>
        /// Appends a dash and the first six hex digits of a new Guid in "N" format (32 hex digits,
        /// no dashes). For example, "Szűr" becomes the 11-character "Szűr-" plus six digits. Names
        /// built on it keep a fact's rows apart from other rows in the shared tables, and Filtered
        /// relies on that 11-character length.
        /// </summary>
        public static string Unique(string name)
        {
            return name + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// The table name is spliced into the SQL text and the name goes in as a parameter. Callers
        /// here pass only fixed table names. The name must be unique in the table for the Id read
        /// back to be the intended row, which Unique provides.
        /// </summary>
        public static int IdOf(string table, string name)
        {
            return Convert.ToInt32(Host.Scalar("SELECT Id FROM " + table + " WHERE Name = @N", "@N", name));
        }

        /// <summary>A row with only a name in a master table (type, category, manufacturer...).</summary>
        public static int Master(string table, string name)
        {
            // Inserts only the Name column and then looks the new row up again by name, so the
            // name must be new in that table.
            Host.Query("INSERT INTO " + table + " (Name) VALUES (@N)", "@N", name);
            return IdOf(table, name);
        }

        /// <summary>
        /// A categoryId of 0 is stored as NULL, meaning no category. The identifier becomes "ID-" +
        /// name, which the product timeline later shows as "name (ID-name)". FeePeriod is fixed at
        /// 0, and status goes into LeasingStatus (the browser facts expect 1 to colour the product
        /// red).
        /// </summary>
        public static int Product(string name, int typeId, int categoryId = 0, int status = 0)
        {
            Host.Query("INSERT INTO LeasingProduct (Name, Identifier, LeasingStatus, LeasingProductTypeId, LeasingCategoryId, FeePeriod) " +
                "VALUES (@N, @I, @S, @T, @C, 0)", "@N", name, "@I", "ID-" + name, "@S", status, "@T", typeId,
                "@C", categoryId == 0 ? (object)DBNull.Value : categoryId);
            // The new row's id is found by its unique name, not by any identity value returned
            // from the insert.
            return IdOf("LeasingProduct", name);
        }

        /// <summary>A booking of the product (calendar row) with the calendar status given.</summary>
        public static void Book(int productId, DateTime from, DateTime to, int status)
        {
            // One calendar row per call. The facts use statuses 0 to 4 and expect each status to
            // give its own colour while the booking covers the reference date.
            Host.Query("INSERT INTO LeasingCalendar (LeasingProductId, StartDate, EndDate, LeasingStatus) VALUES (@P, @F, @T, @S)",
                "@P", productId, "@F", from, "@T", to, "@S", status);
        }

        /// <summary>
        /// The out-of-order row is inserted without a type. The browsers colour the product red
        /// while this period covers the reference date or the asked period.
        /// </summary>
        public static void OutOfOrder(int productId, DateTime from, DateTime to)
        {
            Host.Query("INSERT INTO LeasingOutOrderItem (LeasingProductId, StartDate, Enddate) VALUES (@P, @F, @T)",
                "@P", productId, "@F", from, "@T", to);
        }

        /// <summary>Clicks a menu item of the main window and returns the form it opened.</summary>
        public static T Open<T>(string menuItem) where T : Form
        {
            // Runs the click and the lookup in one Host.Ui call, so the new form is searched for
            // right after the click's own work.
            return Host.Ui(() =>
            {
                // The menu item is taken from a field of the main frame by its field name, and
                // PerformClick raises its Click as a user would.
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                // Five DoEvents rounds let queued window messages run before the open forms are
                // searched.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // Last picks the most recently added open form of type T when several exist. It
                // throws InvalidOperationException if the click opened none.
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        public static void Close(Form f)
        {
            // Dispose follows Close because a form shown modally is only hidden by Close. Both run
            // inside Host.Ui.
            Host.Ui(() => { f.Close(); f.Dispose(); });
        }

        /// <summary>Types into a bound control as a user does (the binding takes the value on leaving).</summary>
        public static void Type(Form f, string control, object value)
        {
            // The control is found by its field name on the form.
            Control c = Host.Field<Control>(f, control);
            // A null value clears a combo's selection through SelectedIndex -1. The required-field
            // fact uses this to leave the type empty; other values pick the combo entry by
            // SelectedValue.
            if (c is ComboBox && value == null) ((ComboBox)c).SelectedIndex = -1;
            else if (c is ComboBox) ((ComboBox)c).SelectedValue = value;
            else c.Text = Convert.ToString(value);
            // WriteValue pushes the control's current value into every bound data member, as
            // leaving the control would. Without it, a value set from code could stay in the
            // control only and never reach the record that OK saves.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        public static void Ok(Form f)
        {
            // Clicks the form's OkBtn. Whether that saves or warns is decided by the form.
            Host.Field<Button>(f, "OkBtn").PerformClick();
        }

        /// <summary>The grid's rows whose column starts with the prefix.</summary>
        public static List<DataGridViewRow> Rows(DataGridView grid, string column, string prefix)
        {
            // Convert.ToString turns a null cell into "", so such a row matches only an empty
            // prefix. StartsWith(string) compares using the current culture.
            return grid.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells[column].Value).StartsWith(prefix)).ToList();
        }

        public static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Single throws when no row, or more than one row, has exactly this text, so a
            // returned row is also the only one.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value);
        }
    }

    /// <summary>
    /// Facts on the product browser opened by the PruductDataBtn menu item: its filters, its status
    /// colours at a chosen date, and inserting, deleting and viewing the logs of a product.
    /// </summary>
    public class ProductBrowserTests
    {
        [Fact]
        public void BrowserFiltersAndShowsStatusColoursAtTheReferenceDate()
        {
            // Called first in each fact, before any data is written or any form is opened.
            Host.Start();
            string p = Products.Unique("Szűr");
            int type = Products.Master("LeasingProductType", p + "-típus");
            int other = Products.Master("LeasingProductType", p + "-más");
            int cat = Products.Master("LeasingCategory", p + "-kat");
            // With d as today, every booking below covers d, and none ends later than d+3 (the
            // out-of-order period). So moving the reference date to d+10 leaves every booking and
            // period behind.
            DateTime d = DateTime.Today;
            // The only product with category cat and no bookings, so the category filter returns
            // only "-a".
            Products.Product(p + "-a-szabad", type, cat);
            // The first four products share type; "-e" to "-h" get the other type, so the type
            // filter returns "-a" to "-d".
            Book(Products.Product(p + "-b-foglalt", type), d.AddDays(-2), d.AddDays(2), 0);
            Book(Products.Product(p + "-c-megrendelt", type), d, d, 1);
            Book(Products.Product(p + "-d-lezart", type), d.AddDays(-1), d.AddDays(1), 2);
            Book(Products.Product(p + "-e-kiszallitva", other), d.AddDays(-1), d.AddDays(1), 4);
            Book(Products.Product(p + "-f-lemondott", other), d.AddDays(-1), d.AddDays(1), 3);
            // Out of order from d-3 to d+3, so the product is red at d but free at d+10.
            Products.OutOfOrder(Products.Product(p + "-g-javitas", other), d.AddDays(-3), d.AddDays(3));
            // No bookings, but product status 1. It is red at any date, and the only row for the
            // status filter set to 1.
            Products.Product(p + "-h-szunetel", other, 0, 1);

            // The browser is closed in the finally block, so a failing assertion does not leave it
            // open for the next fact.
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                // the type and category filters open empty, as the list applies none
                Assert.Equal(new[] { "", "" }, Host.Ui(() => new[] { Host.Field<CComboBox>(b, "productTypeCombo").Text, Host.Field<CComboBox>(b, "categoryCombo").Text }));
                // Load reads the configured colours, so EngagedColor and OrderedColor are compared
                // as the ARGB ints stored in settings rather than as fixed colours.
                SettingsValue s = new SettingsValue();
                s.Load();
                Dictionary<string, Color> colours = Host.Ui(() =>
                {
                    // Filtering the name text by p with StartsWith keeps exactly this fact's eight
                    // products in the grid after RecRefresh.
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    Host.Field<FComboBox>(b, "nameCombo").FilterType = FComboBox.FilterTypes.StartsWith;
                    Host.Field<CBrowserGrid>(b, "Browser").RecRefresh();
                    return Colours(b);
                });
                // All eight products are listed, whatever their bookings, so the grid shows every
                // product and only colours it by status.
                Assert.Equal(8, colours.Count);
                Assert.Equal(Color.LimeGreen.ToArgb(), colours[p + "-a-szabad"].ToArgb());
                // Traced at d: a status-0 booking gives EngagedColor and status 1 gives
                // OrderedColor. Statuses 2 and 4 give DodgerBlue, while status 3 shows like no
                // booking (LimeGreen). An out-of-order period or product status 1 gives Red.
                Assert.Equal(s.EngagedColor, colours[p + "-b-foglalt"].ToArgb());
                Assert.Equal(s.OrderedColor, colours[p + "-c-megrendelt"].ToArgb());
                Assert.Equal(Color.DodgerBlue.ToArgb(), colours[p + "-d-lezart"].ToArgb());
                Assert.Equal(Color.DodgerBlue.ToArgb(), colours[p + "-e-kiszallitva"].ToArgb());
                Assert.Equal(Color.LimeGreen.ToArgb(), colours[p + "-f-lemondott"].ToArgb());
                Assert.Equal(Color.Red.ToArgb(), colours[p + "-g-javitas"].ToArgb());
                Assert.Equal(Color.Red.ToArgb(), colours[p + "-h-szunetel"].ToArgb());

                // another reference date: the bookings are over, only the stopped product stays red
                colours = Host.Ui(() =>
                {
                    // Picking d+10 on the calendar recolours the rows without an explicit
                    // RecRefresh. Seven products turn LimeGreen; "-h" stays red because its status
                    // belongs to the product, not to a date.
                    Host.Field<MonthCalendar>(b, "monthCalendar").SetDate(d.AddDays(10));
                    return Colours(b);
                });
                Assert.Equal(7, colours.Values.Count(c => c.ToArgb() == Color.LimeGreen.ToArgb()));
                Assert.Equal(Color.Red.ToArgb(), colours[p + "-h-szunetel"].ToArgb());
                // mended fault 16: a date picked on an empty list did not read the list again
                Assert.Equal(8, Host.Ui(() =>
                {
                    // First an empty list (no name starts with p + "-nincs"). Then the name filter
                    // is set back to p without refreshing, and a date is picked. Getting eight
                    // rows back shows that picking a date reloads the list with the current
                    // filters even after it was empty.
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p + "-nincs";
                    Host.Field<CBrowserGrid>(b, "Browser").RecRefresh();
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    Host.Field<MonthCalendar>(b, "monthCalendar").SetDate(d.AddDays(20));
                    return Colours(b).Count;
                }));

                // by type, by category, by status, by an exact name
                Assert.Equal(new[] { "-a-szabad", "-b-foglalt", "-c-megrendelt", "-d-lezart" },
                    Filtered(b, p, f => f.Field<CComboBox>("productTypeCombo").SelectedValue = type));
                // Each call to Filtered clears the radio, type and category first, so only the
                // filter set in the lambda narrows the list.
                Assert.Equal(new[] { "-a-szabad" }, Filtered(b, p, f => f.Field<CComboBox>("categoryCombo").SelectedValue = cat));
                Assert.Equal(new[] { "-h-szunetel" }, Filtered(b, p, f =>
                {
                    // The status combo filters only while the selected-status radio is checked, so
                    // both are set.
                    f.Field<RadioButton>("selectedRadioBtn").Checked = true;
                    f.Field<CComboBox>("statusCombo").SelectedValue = 1;
                }));
                // The prefix is still the first 11 characters, that is p, so the suffix comes out
                // as "-c-megrendelt". The Equal filter drops every other name, even those sharing
                // its start.
                Assert.Equal(new[] { "-c-megrendelt" }, Filtered(b, p + "-c-megrendelt", f =>
                    f.Field<FComboBox>("nameCombo").FilterType = FComboBox.FilterTypes.Equal));
            }
            finally
            {
                // Closes and disposes the browser even when an assertion above failed.
                Products.Close(b);
            }
        }

        [Fact]
        public void NewProductWithEveryFieldIsStoredAndSelectedInTheList()
        {
            Host.Start();
            string p = Products.Unique("Új");
            int type = Products.Master("LeasingProductType", p + "-típus");
            int cat = Products.Master("LeasingCategory", p + "-kat");
            int man = Products.Master("LeasingManufacturer", p + "-gyártó");
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                // The handler is registered before RecInsert opens the dialog. It fills every
                // field and confirms with OK, which saves the product.
                Host.Answer("LeasingProductDialog", f =>
                {
                    // Field name and text pairs. Decimals are typed with a comma ("1200,5",
                    // "12,5"), and the stored 1200.5m and 12.5m below expect the current culture
                    // to read the comma as the decimal separator.
                    string[,] fields = {
                        { "nameTextBox", p }, { "identTextBox", p + "-az" }, { "serialNumberTextBox", "SN-1" },
                        { "valueDecimalEdit", "150000" }, { "operationFeeDecimalEdit", "1200,5" }, { "nonOperationFeeDecimalEdit", "600" },
                        { "devizaFeeDecimalEdit", "4" }, { "devizaNonOpDecimalEdit", "2" }, { "vtszTextBox", "8471" },
                        { "sizeXIntegerEdit", "10" }, { "sizeYIntegerEdit", "20" }, { "sizeZIntegerEdit", "30" },
                        { "weightDecimalEdit", "12,5" }, { "quantityIntegerEdit", "3" }, { "raktarTextBox", "Fő raktár" },
                        { "pillarTextBox", "P2" }, { "shelfTextBox", "S3" }, { "trayTextBox", "T4" }, { "noteTextBox", "megjegyzés" } };
                    // Each value goes through Products.Type, so its binding is written as if the
                    // user had left the field.
                    for (int i = 0; i < fields.GetLength(0); i++) Products.Type(f, fields[i, 0], fields[i, 1]);
                    // The combos are set by value: fee period 2, status 1, and the ids of the
                    // master rows made above.
                    Products.Type(f, "feePeriodCombo", 2);
                    Products.Type(f, "statusCombo", 1);
                    Products.Type(f, "typeCombo", type);
                    Products.Type(f, "categoryCombo", cat);
                    Products.Type(f, "manufacturerCombo", man);
                    Products.Ok(f);
                });
                CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                // Opens the new-product dialog, which the handler above fills and saves.
                Host.Ui(() => grid.RecInsert());
                // The unique name leaves exactly one stored row, so Rows[0] is the product just
                // saved.
                DataRow r = Host.Query("SELECT * FROM LeasingProduct WHERE Name = @N", "@N", p).Rows[0];
                // The expected values follow the column list one by one. Sizes, weight and
                // quantity come back as decimals; fee period, status and the three foreign keys
                // come back as ints.
                Assert.Equal(new object[] { p + "-az", "SN-1", 150000m, 1200.5m, 600m, 4m, 2m, "8471", 10m, 20m, 30m, 12.5m, 3m,
                    "Fő raktár", "P2", "S3", "T4", "megjegyzés", 2, 1, type, cat, man },
                    new[] { "Identifier", "SerialNumber", "Value", "OperatingFee", "NonOperatingFee", "DevOperatingFee",
                        "DevizaNonOperatingFee", "Vtsz", "SizeX", "SizeY", "SizeZ", "Weight", "Quantity", "StoreName", "Pillar",
                        "Shelf", "Tray", "Note", "FeePeriod", "LeasingStatus", "LeasingProductTypeId", "LeasingCategoryId",
                        "LeasingManufacturerId" }.Select(c => r[c]).ToArray());
                // The avatar created with the product must carry table type 500.
                Assert.Equal(500, Convert.ToInt32(Host.Scalar("SELECT TableTypeId FROM Avatar WHERE Id = @A", "@A", r["AvatarId"])));
                // After saving, the new product is the grid's current row.
                Assert.Equal(p, Host.Ui(() => (string)grid.CurrentRow.Cells[Host.Field<DataGridViewColumn>(b, "nameColumn").Index].Value));
                // Saving writes a log row for the product's avatar containing this text.
                Assert.Contains("termék létrehozása", (string)Host.Scalar("SELECT Text FROM LeasingLog WHERE AvatarId = @A", "@A", r["AvatarId"]));
            }
            finally
            {
                Products.Close(b);
            }
        }

        [Fact]
        public void OkWhileFilteringByStatusReloadsTheListWithoutWarning()
        {
            // mended fault 10: the cleared status under "Státusz szerint" warned and did not reload
            Host.Start();
            string p = Products.Unique("Stát");
            int type = Products.Master("LeasingProductType", p + "-típus");
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                Host.Ui(() =>
                {
                    // The list is filtered to status 2 before the insert, and the new product
                    // below gets no status typed.
                    Host.Field<RadioButton>(b, "selectedRadioBtn").Checked = true;
                    Host.Field<CComboBox>(b, "statusCombo").SelectedValue = 2;
                    grid.RecRefresh();
                });
                Host.Answer("LeasingProductDialog", f =>
                {
                    Products.Type(f, "nameTextBox", p);
                    Products.Type(f, "identTextBox", p);
                    Products.Type(f, "typeCombo", type);
                    Products.Ok(f);
                });
                // Opens the dialog handled above. Its OK saves a product that the status filter
                // would hide.
                Host.Ui(() => grid.RecInsert());
                // After saving, the browser has switched to all products, so the new row can be
                // shown and selected.
                Assert.True(Host.Ui(() => Host.Field<RadioButton>(b, "AllRadioBtn").Checked));
                Assert.Equal(p, Host.Ui(() => (string)grid.CurrentRow.Cells[Host.Field<DataGridViewColumn>(b, "nameColumn").Index].Value));
                // The title label ends with the save message, and no message box was answered for
                // a warning.
                Assert.EndsWith("Az adatok mentése megtörtént.", Host.Ui(() => Host.Find<Label>(b, "TitleLabel").Text));
            }
            finally
            {
                Products.Close(b);
            }
        }

        [Fact]
        public void SelectedProductTimelineShowsItsBookings()
        {
            Host.Start();
            string p = Products.Unique("Idő");
            int type = Products.Master("LeasingProductType", p);
            int booked = Products.Product(p + "-a", type);
            Products.Product(p + "-b", type);
            // Booked from today+3 to today+9 with status 1. Its calendar id names the timeline
            // panel "ColorPanel_" + id.
            Book(booked, DateTime.Today.AddDays(3), DateTime.Today.AddDays(9), 1);
            int cal = Convert.ToInt32(Host.Scalar("SELECT Id FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", booked));
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                // Selecting a row by index reloads the list filtered to p, makes row i current,
                // and returns the booking's panel from the timeline, or null.
                Func<int, Panel> select = i => Host.Ui(() =>
                {
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    // Setting CurrentCell selects the product whose bookings the timeline draws.
                    // Row 0 is expected to be "-a", the booked one.
                    grid.CurrentCell = grid.Rows[i].Cells[Host.Field<DataGridViewColumn>(b, "nameColumn").Index];
                    // SingleOrDefault returns null when no panel has the name and throws if more
                    // than one does.
                    return Host.Field<TimeLine>(b, "timeLine").Controls.Find("ColorPanel_" + cal, true).Cast<Panel>().SingleOrDefault();
                });
                Panel bar = select(0);
                Assert.NotNull(bar);
                // 5 pixels a day from the reference date (today)
                Assert.Equal(new Point(15, bar.Location.Y), bar.Location);
                // Worked: x = 3 days × 5 = 15 and width = (9 − 3) days × 5 = 30, so the end day is
                // not counted on this strip.
                Assert.Equal(30, bar.Width);
                // Row 1 is "-b", which has no bookings, so the panel of "-a"'s booking is no
                // longer on the timeline.
                Assert.Null(select(1));
            }
            finally
            {
                Products.Close(b);
            }
        }

        [Fact]
        public void DeleteRemovesTheProductWithItsAvatar()
        {
            Host.Start();
            string p = Products.Unique("Töröl");
            // The product gets its own type named like it. Its AvatarId is read next so the
            // avatar's removal can be checked.
            int id = Products.Product(p, Products.Master("LeasingProductType", p));
            object avatar = Host.Scalar("SELECT AvatarId FROM LeasingProduct WHERE Id = @I", "@I", id);
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                List<string> asked = new List<string>();
                // The queued Yes answers the delete confirmation, and the question's text is
                // collected into asked.
                Host.AnswerMessage(DialogResult.Yes, asked);
                int left = Host.Ui(() =>
                {
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    // RecDelete on the only listed row asks once, and the Yes above confirms it.
                    grid.RecDelete();
                    return grid.Rows.Count;
                });
                // Exactly one question was asked, and it names the product being deleted.
                Assert.Contains(p, asked.Single());
                Assert.Equal(0, left);
                // Both the product row and its avatar row are gone from the database, not just
                // from the grid.
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingProduct WHERE Id = @I", "@I", id)));
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM Avatar WHERE Id = @A", "@A", avatar)));
            }
            finally
            {
                Products.Close(b);
            }
        }

        [Fact]
        public void EventLogDataChangeLogAndChangeLogOfTheSelectedProduct()
        {
            Host.Start();
            string p = Products.Unique("Napló");
            // The product starts with no events and no log rows of either kind.
            int id = Products.Product(p, Products.Master("LeasingProductType", p));
            object avatar = Host.Scalar("SELECT AvatarId FROM LeasingProduct WHERE Id = @I", "@I", id);
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                Host.Ui(() =>
                {
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    Host.Field<CBrowserGrid>(b, "Browser").RecRefresh();
                });
                // nothing logged yet: a warning each
                List<string> warnings = new List<string>();
                // One OK answer per warning, queued before the two menu clicks; the texts are
                // collected in order.
                Host.AnswerMessage(DialogResult.OK, warnings);
                Host.AnswerMessage(DialogResult.OK, warnings);
                Host.Ui(() =>
                {
                    Host.Field<ToolStripMenuItem>(b, "showEventLogBtn").PerformClick();
                    Host.Field<ToolStripMenuItem>(b, "showLogBtn").PerformClick();
                });
                // Event log first, then data change log, matching the click order.
                Assert.Equal(new[] { "A termékhez nincs esemény rögzítve", "A termékhez nincs adatváltozás napló rögzítve" }, warnings);

                // One row each for events, the leasing log and the change log, all on the
                // product's avatar, so each of the three viewers has something to show.
                Host.Query("INSERT INTO LeasingEvent (SrcAvatarId, EventDate, Description, IsGenerated) VALUES (@A, @D, 'szervizbe vitték', 0)",
                    "@A", avatar, "@D", DateTime.Today);
                Host.Query("INSERT INTO LeasingLog (AvatarId, LogDate, Text) VALUES (@A, @D, 'ár módosítva')", "@A", avatar, "@D", DateTime.Today);
                Host.Query("INSERT INTO ChangeLog (AvatarId, LogDate, Text) VALUES (@A, @D, 'Név: régi -> új')", "@A", avatar, "@D", DateTime.Today);
                List<string> shown = new List<string>();
                // Three handlers for the history form, used in the order of the three calls below.
                // Each joins every cell's text with ';' and closes the form.
                for (int i = 0; i < 3; i++)
                    Host.Answer("EventHistory", f =>
                    {
                        DataGridView g = Host.Find<DataGridView>(f, "grid");
                        shown.Add(string.Join(";", g.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                            .Select(c => Convert.ToString(c.Value))));
                        f.Close();
                    });
                Host.Ui(() =>
                {
                    Host.Field<ToolStripMenuItem>(b, "showEventLogBtn").PerformClick();
                    Host.Field<ToolStripMenuItem>(b, "showLogBtn").PerformClick();
                    // The change log is opened through the form manager's PerformChangeLog rather
                    // than a menu item.
                    Host.Field<Cobra.Base.FormManager>(b, "formManager").PerformChangeLog();
                });
                // shown[0], shown[1] and shown[2] come from the event log, the data change log and
                // the change log, in that order.
                Assert.Contains("szervizbe vitték", shown[0]);
                Assert.Contains("ár módosítva", shown[1]);
                Assert.Contains("Név: régi -> új", shown[2]);
            }
            finally
            {
                Products.Close(b);
            }
        }

        /// <summary>
        /// Forwards to Products.Book, so the setup lines above can call it unqualified.
        /// </summary>
        static void Book(int productId, DateTime from, DateTime to, int status)
        {
            Products.Book(productId, from, to, status);
        }

        /// <summary>The colour of each row's status cell, by product name.</summary>
        static Dictionary<string, Color> Colours(LeasingProductBrowser b)
        {
            // Columns are located by field name. ToDictionary throws ArgumentException if two rows
            // share a name, which Unique names avoid.
            CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
            int colour = Host.Field<DataGridViewColumn>(b, "colorStatusColumn").Index;
            int name = Host.Field<DataGridViewColumn>(b, "nameColumn").Index;
            // The colour is the back colour the browser set on the status cell of each row; the
            // name cell must hold a string.
            return grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[name].Value, r => r.Cells[colour].Style.BackColor);
        }

        /// <summary>
        /// Wraps the browser so the actions passed to Filtered can reach its fields by name.
        /// </summary>
        class Filter
        {
            /// <summary>
            /// The browser whose fields Field looks up.
            /// </summary>
            public LeasingProductBrowser B;
            public T Field<T>(string name) { return Host.Field<T>(B, name); }
        }

        /// <summary>Sets the filters (all cleared first, name by its start), refreshes; the suffixes of the listed names.</summary>
        static string[] Filtered(LeasingProductBrowser b, string name, Action<Filter> set)
        {
            // Runs entirely inside Host.Ui: it resets, applies the action's filter, refreshes and
            // reads the rows in one go.
            return Host.Ui(() =>
            {
                Filter f = new Filter { B = b };
                // Resets to all statuses and no type or category, with the name filtered by its
                // start.
                f.Field<RadioButton>("AllRadioBtn").Checked = true;
                f.Field<CComboBox>("productTypeCombo").SelectedIndex = -1;
                f.Field<CComboBox>("categoryCombo").SelectedIndex = -1;
                f.Field<TextBox>("nameTextEdit").Text = name;
                f.Field<FComboBox>("nameCombo").FilterType = FComboBox.FilterTypes.StartsWith;
                set(f);
                // Refreshes only after set has applied its filter.
                Host.Field<CBrowserGrid>(b, "Browser").RecRefresh();
                // The first 11 characters are the Unique prefix when a 4-letter base is used.
                // "Szűr-" plus six digits is 11 long, so removing it from "Szűr-abc123-a-szabad"
                // leaves "-a-szabad". A name shorter than 11 characters throws
                // ArgumentOutOfRangeException.
                string prefix = name.Substring(0, 11);
                return Colours(b).Keys.Select(k => k.Substring(prefix.Length)).ToArray();
            });
        }
    }

    /// <summary>
    /// A fact on the free-product browser, opened by freeProductBtn, which lists products of a type
    /// for a rental period with a colour each.
    /// </summary>
    public class FreeProductTests
    {
        [Fact]
        public void FreeProductsInAPeriodByTypeWithTheirColours()
        {
            Host.Start();
            string p = Products.Unique("Szabad");
            int type = Products.Master("LeasingProductType", p);
            int other = Products.Master("LeasingProductType", p + "-más");
            // The asked period runs from today+20 to today+22.
            DateTime from = DateTime.Today.AddDays(20), to = from.AddDays(2);
            // "-a" has no bookings and "-b"'s booking ends the day before from, so both are free
            // and LimeGreen. "-c" is booked from to onward with status 0 (EngagedColor), and "-d"
            // is booked inside the period with status 1 (OrderedColor).
            Products.Product(p + "-a", type);
            Products.Book(Products.Product(p + "-b", type), from.AddDays(-5), from.AddDays(-1), 0);
            Products.Book(Products.Product(p + "-c", type), to, to.AddDays(3), 0);
            Products.Book(Products.Product(p + "-d", type), from.AddDays(1), from.AddDays(1), 1);
            // "-e" has a status-4 booking spanning the whole period (DodgerBlue). "-f" is out of
            // order on to, and "-g" has product status 2; both are Red.
            Products.Book(Products.Product(p + "-e", type), from.AddDays(-3), to.AddDays(3), 4);
            Products.OutOfOrder(Products.Product(p + "-f", type), to, to);
            Products.Product(p + "-g", type, 0, 2);
            // Different type, so it must not be listed once the type filter is set.
            Products.Product(p + "-h", other);
            FreeProductBrowser b = Products.Open<FreeProductBrowser>("freeProductBtn");
            try
            {
                Dictionary<string, Color> colours = Host.Ui(() =>
                {
                    // The period and the type are set before RecRefresh, so the list is read once
                    // with both.
                    Host.Field<DateEdit>(b, "rentFromDateEdit").Value = from;
                    Host.Field<DateEdit>(b, "rentToDateEdit").Value = to;
                    Host.Field<CComboBox>(b, "productTypeCombo").SelectedValue = type;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    int colour = Host.Field<DataGridViewColumn>(b, "colorStatusColumn").Index;
                    // Here the name cell is found by the grid column's name, while the colour
                    // column is found through its field.
                    return grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells["nameColumn"].Value, r => r.Cells[colour].Style.BackColor);
                });
                SettingsValue s = new SettingsValue();
                s.Load();
                // Seven rows in name order: every product of the type is listed, including the
                // booked ones, and "-h" is dropped.
                Assert.Equal(new[] { "-a", "-b", "-c", "-d", "-e", "-f", "-g" }, colours.Keys.Select(k => k.Substring(p.Length)));
                // The colours follow the trace above for "-a" to "-g".
                Assert.Equal(new[] { Color.LimeGreen.ToArgb(), Color.LimeGreen.ToArgb(), s.EngagedColor, s.OrderedColor,
                    Color.DodgerBlue.ToArgb(), Color.Red.ToArgb(), Color.Red.ToArgb() }, colours.Values.Select(c => c.ToArgb()));
            }
            finally
            {
                Products.Close(b);
            }
        }
    }

    /// <summary>
    /// Facts on the three timeline dialogs (product type, deal, worker) and on the day header of
    /// their month strip.
    /// </summary>
    public class TimelineTests
    {
        /// <summary>Sets the start date of the timelines and shows them (Megjelenítés).</summary>
        static void Show(Form f, DateTime start)
        {
            // Sets the start date and clicks the show button; the callers do this inside Host.Ui.
            Host.Field<DateTimePicker>(f, "startDateEdit").Value = start;
            Host.Field<Button>(f, "showBtn").PerformClick();
        }

        /// <summary>The bar of the row in the half-year and in the month strip: x and width each.</summary>
        static int[] Bars(Form f, int id)
        {
            // Single throws unless each strip has exactly one panel named after the id.
            Control half = Host.Field<Control>(f, "timeStrip").Controls.Find("ColorPanel_" + id, true).Single();
            Control month = Host.Field<Control>(f, "timeStripMonth").Controls.Find("ColorPanel_" + id, true).Single();
            // x and width on the half-year strip, then x and width on the month strip.
            return new[] { half.Left, half.Width, month.Left, month.Width };
        }

        /// <summary>
        /// The item texts of the checked list, in list order.
        /// </summary>
        static string[] Items(Form f)
        {
            return Host.Field<CheckedListBox>(f, "itemListBox").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Creates a LeasingFile row named like the project, then a project under it with the given
        /// status and dates. IsCurrency is 0. Returns the project's id, looked up by its name.
        /// </summary>
        static int Project(string name, int status, DateTime from, DateTime to)
        {
            int file = Products.Master("LeasingFile", name);
            Host.Query("INSERT INTO LeasingProject (LeasingFileId, Name, StartDate, Enddate, Status, IsCurrency) VALUES (@F, @N, @S, @E, @St, 0)",
                "@F", file, "@N", name, "@S", from, "@E", to, "@St", status);
            return Products.IdOf("LeasingProject", name);
        }

        [Fact]
        public void ProductTimelineByTypeFromTheCheckMenu()
        {
            Host.Start();
            string p = Products.Unique("Idővonal");
            int type = Products.Master("LeasingProductType", p);
            int id = Products.Product(p, type);
            // Yesterday is the strip start, so day offsets below are counted from it.
            DateTime start = DateTime.Today.AddDays(-1);
            Products.Book(id, start.AddDays(4), start.AddDays(6), 0);
            int cal = Convert.ToInt32(Host.Scalar("SELECT Id FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", id));
            // Opened from productTypeInfoBtn; the fact then picks its type in the dialog's combo.
            ProductInfoDialog d = Products.Open<ProductInfoDialog>("productTypeInfoBtn");
            try
            {
                Host.Ui(() =>
                {
                    // Selecting the type limits the list to this type's only product.
                    Host.Field<ComboBox>(d, "productTypeCombo").SelectedValue = type;
                    // For the booking from start+4 to start+6: on the half-year strip x = 4 × 5 =
                    // 20 and width = 2 × 5 = 10. On the month strip x = (4 − 1) × 30 = 90 and
                    // width = 3 days counted inclusively × 30 = 90.
                    Show(d, start);
                    Assert.Equal(new[] { p + " (ID-" + p + ")" }, Items(d));
                    // 5 px a day on the half-year strip; 30 px a day from the day after the start on the month strip
                    Assert.Equal(new[] { 20, 10, 90, 90 }, Bars(d, cal));
                });
            }
            finally
            {
                Products.Close(d);
            }
        }

        [Fact]
        public void DealTimelineListsOpenDealsOrAllOfThem()
        {
            Host.Start();
            string p = Products.Unique("Ügylet");
            DateTime start = DateTime.Today.AddDays(-1);
            // Status 1 counts as open and status 2 as closed; both run from start+2 to start+3.
            int open = Project(p + "-nyitott", 1, start.AddDays(2), start.AddDays(3));
            Project(p + "-lezárt", 2, start.AddDays(2), start.AddDays(3));
            ProjectInfoDialog d = Products.Open<ProjectInfoDialog>("projectInfoBtn");
            try
            {
                Host.Ui(() =>
                {
                    Show(d, start);
                    // By default only the open deal of this fact is listed; other facts' deals are
                    // ignored through the Contains filter.
                    Assert.Equal(new[] { p + "-nyitott" }, Items(d).Where(n => n.Contains(p)));
                    // Half-year: x = 2 × 5 = 10 and width = 1 × 5 = 5. Month: x = (2 − 1) × 30 =
                    // 30 and width = 2 inclusive days × 30 = 60.
                    Assert.Equal(new[] { 10, 5, 30, 60 }, Bars(d, open));
                    // Checking the box alone, without another Show, relists with the closed deal
                    // too.
                    Host.Field<CheckBox>(d, "allCheckBox").Checked = true;
                    Assert.Equal(2, Items(d).Count(n => n.Contains(p)));
                });
            }
            finally
            {
                Products.Close(d);
            }
        }

        [Fact]
        public void WorkerTimelineShowsTheWorkersDeals()
        {
            Host.Start();
            string p = Products.Unique("Munkatárs");
            DateTime start = DateTime.Today.AddDays(-1);
            // The deal runs from start+1 to start+9, but the worker is on it only from start+2 to
            // start+4.
            int deal = Project(p, 0, start.AddDays(1), start.AddDays(9));
            int worker = Products.Master("LeasingWorker", p);
            Host.Query("INSERT INTO LeasingProjectWorker (LeasingProjectId, LeasingWorkerId, FromDate, ToDate) VALUES (@P, @W, @F, @T)",
                "@P", deal, "@W", worker, "@F", start.AddDays(2), "@T", start.AddDays(4));
            // The worker timeline names its bar after the LeasingProjectWorker row, so that id is
            // read back.
            int pw = Convert.ToInt32(Host.Scalar("SELECT Id FROM LeasingProjectWorker WHERE LeasingWorkerId = @W", "@W", worker));
            WorkerInfoDialog d = Products.Open<WorkerInfoDialog>("workerInfoBtn");
            try
            {
                Host.Ui(() =>
                {
                    Show(d, start);
                    Assert.Contains(p, Items(d));
                    // The bar follows the worker's dates, not the deal's. Half-year: x = 2 × 5 =
                    // 10 and width = 2 × 5 = 10. Month: x = 30 and width = 3 × 30 = 90.
                    Assert.Equal(new[] { 10, 10, 30, 90 }, Bars(d, pw));
                });
            }
            finally
            {
                Products.Close(d);
            }
        }

        /// <summary>The month strip's day numbers, and the columns marked as today.</summary>
        static Tuple<string[], int[]> MonthHeader(Form f, DateTime start)
        {
            // Shows the strip first, then reads the labels DayLabel_1 to DayLabel_31; Single
            // throws if any is missing or doubled.
            Show(f, start);
            Control strip = Host.Field<Control>(f, "timeStripMonth");
            Label[] days = Enumerable.Range(1, 31).Select(i => (Label)strip.Controls.Find("DayLabel_" + i, true).Single()).ToArray();
            // Item2 holds the zero-based label indexes whose back colour is exactly RGB (0, 175,
            // 0).
            return Tuple.Create(days.Select(l => l.Text).ToArray(),
                Enumerable.Range(0, 31).Where(i => days[i].BackColor.ToArgb() == Color.FromArgb(0, 175, 0).ToArgb()).ToArray());
        }

        [Fact]
        public void MonthStripNumbersDaysAcrossShortMonthsAndMarksOnlyToday()
        {
            // mended fault 12: month lengths came from the start month, and today was matched by day number
            Host.Start();
            ProductInfoDialog d = Products.Open<ProductInfoDialog>("productTypeInfoBtn");
            try
            {
                Host.Ui(() =>
                {
                    // Label i shows start + i days. From 2024-02-10 the labels run 11 to 29, then
                    // 1, 2 and on. From 2025-01-30 they run 31, 1, 2 and on. From 2023-02-20 they
                    // run 21 to 28, then 1 and on.
                    foreach (DateTime start in new[] { new DateTime(2024, 2, 10), new DateTime(2025, 1, 30), new DateTime(2023, 2, 20) })
                        Assert.Equal(Enumerable.Range(1, 31).Select(i => start.AddDays(i).Day.ToString()), MonthHeader(d, start).Item1);
                    // Indexes 18 and 19 are labels 19 and 20, that is 2024-02-29 and 2024-03-01,
                    // crossing the leap day.
                    Assert.Equal(new[] { "29", "1" }, MonthHeader(d, new DateTime(2024, 2, 10)).Item1.Skip(18).Take(2));
                    // the strip shows the 31 days after the start; today is marked in its own column only
                    foreach (DateTime start in new[] { DateTime.Today.AddDays(-1), DateTime.Today, DateTime.Today.AddMonths(-1).AddDays(-1) })
                    {
                        // Label index of today: a start of yesterday gives 0 and a start of today
                        // gives -1 (not shown). A start one month and a day back gives 28 to 31
                        // depending on month lengths, and 31 is past the strip, so no label is
                        // marked.
                        int today = (DateTime.Today - start).Days - 1;
                        Assert.Equal(today >= 0 && today < 31 ? new[] { today } : new int[0], MonthHeader(d, start).Item2);
                    }
                });
            }
            finally
            {
                Products.Close(d);
            }
        }
    }

    /// <summary>
    /// Facts on the product dialog opened for an existing product from the filtered browser: its
    /// grids, related products, accessories, required fields and cancel behaviour.
    /// </summary>
    public class ProductDialogTests
    {
        /// <summary>
        /// Opens the product from the product browser (filtered to its name); the action runs in
        /// the dialog and must close it. Its exception comes back here.
        /// </summary>
        internal static void Open(string name, Action<Form> act)
        {
            // A fresh browser per call. It is closed in the finally block even if opening the
            // product fails.
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            // Set by the handler when the action throws.
            Exception error = null;
            try
            {
                Host.Answer("LeasingProductDialog", f =>
                {
                    // The exception is kept rather than rethrown, so the handler still closes the
                    // dialog.
                    try { act(f); }
                    catch (Exception ex) { error = ex; }
                    // Closes the dialog only if the action left it open, for example after a
                    // failure before its own OK or close.
                    if (f.Visible) f.Close();
                });
                Host.Ui(() =>
                {
                    Host.Field<TextBox>(b, "nameTextEdit").Text = name;
                    // Equal matching lists only the product with exactly this name, so RecOpen
                    // opens that one.
                    Host.Field<FComboBox>(b, "nameCombo").FilterType = FComboBox.FilterTypes.Equal;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    grid.RecOpen();
                });
            }
            finally
            {
                Products.Close(b);
            }
            // Thrown after the browser is closed, with the dialog's exception as the inner
            // exception.
            if (error != null) throw new Exception("in the dialog: " + error.Message, error);
        }

        /// <summary>
        /// Adds a row with the grid's toolbar (on its tab) and fills the cells (column field, value
        /// pairs; a combo column's entry is chosen by its name).
        /// </summary>
        internal static void AddRow(Form f, string toolStrip, string grid, params object[] cells)
        {
            // The grid is found by its field name on the dialog.
            DataGridView g = Host.Field<DataGridView>(f, grid);
            // Selects every enclosing tab page in its TabControl, walking outward, so the grid's
            // tab is the one shown before its toolbar is used.
            for (Control p = g.Parent; p != null; p = p.Parent)
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            // The toolbar item is looked up by its item name, AddRowButton.
            Host.Field<ToolStrip>(f, toolStrip).Items["AddRowButton"].PerformClick();
            // Stepping by two over column and value pairs; a trailing element with no partner is
            // skipped by the i + 1 bound.
            for (int i = 0; i + 1 < cells.Length; i += 2)
            {
                DataGridViewColumn c = Host.Field<DataGridViewColumn>(f, (string)cells[i]);
                // Combo columns get their entry chosen by display name through Host.Pick; other
                // columns take the value directly into the current row's cell.
                if (c is DataGridViewComboBoxColumn) Host.Pick(g, c, (string)cells[i + 1]);
                else g.CurrentRow.Cells[c.Index].Value = cells[i + 1];
            }
            // Commits the last cell edit so the row's values reach its data source before OK.
            g.EndEdit();
        }

        static List<object[]> GridRows(Form f, string grid, params string[] columns)
        {
            DataGridView g = Host.Field<DataGridView>(f, grid);
            // The placeholder row for new entries is skipped. Raw cell values are returned, so
            // dates stay DateTime.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => columns.Select(c => r.Cells[Host.Field<DataGridViewColumn>(f, c).Index].Value).ToArray()).ToList();
        }

        /// <summary>
        /// A product with its own type, both named by one Unique name; the product id comes back
        /// through id.
        /// </summary>
        static string New(string prefix, out int id)
        {
            string p = Products.Unique(prefix);
            id = Products.Product(p, Products.Master("LeasingProductType", p));
            return p;
        }

        [Fact]
        public void OutOfOrderPeriodsAreShownAndSaved()
        {
            // mended fault 3: the periods were never loaded nor saved
            Host.Start();
            int id;
            string p = New("Üzemen kívül", out id);
            int broken = Products.Master("LeasingOutOrderType", p + "-hiba");
            DateTime d = DateTime.Today;
            // One stored period, forty to thirty days ago, must appear in the dialog's grid.
            Products.OutOfOrder(id, d.AddDays(-40), d.AddDays(-30));
            List<object[]> shown = null;
            Open(p, f =>
            {
                // Read before the new row is added, so shown holds only what was loaded.
                shown = GridRows(f, "passiveGrid", "startDateDataGridViewTextBoxColumn", "enddateDataGridViewTextBoxColumn");
                // Adds a period from yesterday to d+5, with the type chosen by name in the combo
                // column.
                AddRow(f, "dataGridToolStrip3", "passiveGrid", "leasingOutOrderTypeIdColumn", p + "-hiba",
                    "startDateDataGridViewTextBoxColumn", d.AddDays(-1), "enddateDataGridViewTextBoxColumn", d.AddDays(5));
                Products.Ok(f);
            });
            Assert.Equal(new[] { new object[] { d.AddDays(-40), d.AddDays(-30) } }, shown);
            // Ordered by StartDate, so the older period comes first and the new one is row 1.
            DataTable t = Host.Query("SELECT LeasingOutOrderTypeId, StartDate, Enddate FROM LeasingOutOrderItem WHERE LeasingProductId = @P ORDER BY StartDate", "@P", id);
            Assert.Equal(2, t.Rows.Count);
            // The saved row carries the type id, start and end typed in the grid.
            Assert.Equal(new object[] { broken, d.AddDays(-1), d.AddDays(5) }, t.Rows[1].ItemArray);
            // Reopening the product checks that both periods load.
            Open(p, f =>
            {
                shown = GridRows(f, "passiveGrid", "startDateDataGridViewTextBoxColumn");
                f.Close();
            });
            Assert.Equal(2, shown.Count);
        }

        [Fact]
        public void OpenSeveralInARowGoesDownTheList()
        {
            Host.Start();
            string p = Products.Unique("Sorban");
            int type = Products.Master("LeasingProductType", p);
            // Three products of one type, so the filtered list has exactly these rows.
            foreach (string n in new[] { "-a", "-b", "-c" }) Products.Product(p + n, type);
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            List<string> opened = new List<string>();
            try
            {
                // Two handlers, one per dialog that RecOpenMulti opens. Each records the name and
                // cancels without changes.
                for (int i = 0; i < 2; i++)
                    Host.Answer("LeasingProductDialog", f =>
                    {
                        opened.Add(Host.Field<TextBox>(f, "nameTextBox").Text);
                        Host.Field<Button>(f, "CancelBtn").PerformClick();
                    });
                Host.Ui(() =>
                {
                    Host.Field<TextBox>(b, "nameTextEdit").Text = p;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    // Row 1 is "-b". Opening several from here goes down the list to "-c" and
                    // stops, as two rows remain from row 1 on.
                    grid.CurrentCell = grid.Rows[1].Cells[Host.Field<DataGridViewColumn>(b, "nameColumn").Index];
                    grid.RecOpenMulti();
                });
            }
            finally
            {
                Products.Close(b);
            }
            Assert.Equal(new[] { p + "-b", p + "-c" }, opened);
        }

        [Fact]
        public void TypeIdentifierAndNameAreRequired()
        {
            Host.Start();
            string p = Products.Unique("Kötelező");
            int type = Products.Master("LeasingProductType", p);
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            List<string> warnings = new List<string>();
            try
            {
                Host.Answer("LeasingProductDialog", f =>
                {
                    // Three rounds over name, identifier and type: round 0 leaves the name empty,
                    // round 1 the identifier, and round 2 the type. The other two fields are
                    // filled each time.
                    string[] fields = { "nameTextBox", "identTextBox", "typeCombo" };
                    object[] values = { p, p, type };
                    for (int missing = 0; missing < 3; missing++)
                    {
                        for (int i = 0; i < 3; i++) Products.Type(f, fields[i], i == missing ? null : values[i]);
                        // One OK answer is queued per round, for the warning raised by that
                        // round's OK; the texts collect in warnings.
                        Host.AnswerMessage(DialogResult.OK, warnings);
                        Products.Ok(f);
                    }
                    // nothing saved: cancel asks before discarding
                    Host.AnswerMessage(DialogResult.Yes);
                    // Cancelling the unsaved dialog asks for confirmation, which the Yes above
                    // answers.
                    Host.Field<Button>(f, "CancelBtn").PerformClick();
                });
                Host.Ui(() => Host.Field<CBrowserGrid>(b, "Browser").RecInsert());
            }
            finally
            {
                Products.Close(b);
            }
            // Each round warned once with the same text, three in all.
            Assert.Equal(Enumerable.Repeat("Kötelező mező nincs kitöltve!", 3), warnings);
            // No product with the name was stored by any of the three OK clicks.
            Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingProduct WHERE Name = @N", "@N", p)));
        }

        [Fact]
        public void RelatedProductsAreAddedAndRemoved()
        {
            Host.Start();
            int id, keep, drop;
            string p = New("Kapcsolt", out id);
            int cat = Products.Master("LeasingCategory", p);
            int type = Products.IdOf("LeasingProductType", p);
            // Both candidates share the product's type and category cat, which the selection form
            // filters by.
            keep = Products.Product(p + "-tartó", type, cat);
            drop = Products.Product(p + "-kábel", type, cat);
            List<object[]> shown = null;
            Open(p, f =>
            {
                // One handler per click below, in the same order: the first picks "-tartó", the
                // second "-kábel". Each filters by category, reloads and confirms the row found by
                // exact name.
                foreach (string pick in new[] { p + "-tartó", p + "-kábel" })
                    Host.Answer("SelectRelatedProduct", s =>
                    {
                        Host.Field<CComboBox>(s, "categoryCombo").SelectedValue = cat;
                        CBrowserGrid g = Host.Field<CBrowserGrid>(s, "Browser");
                        g.RecRefresh();
                        g.CurrentCell = Products.Row(g, "nameColumn", pick).Cells["nameColumn"];
                        Host.Field<Button>(s, "OkBtn").PerformClick();
                    });
                Host.Field<ToolStripButton>(f, "selectProductBtn").PerformClick();
                Host.Field<ToolStripButton>(f, "selectProductBtn").PerformClick();
                Products.Ok(f);
            });
            // Related ids are ordered by RelatedId, and keep is expected first because it was
            // created first.
            Assert.Equal(new[] { keep, drop }, Related(id));
            Open(p, f =>
            {
                // Captured before the delete, so shown lists both related products as loaded.
                shown = GridRows(f, "relatedBrowser", "relatedNameColumn", "relatedIdColumn");
                CBrowserGrid g = Host.Field<CBrowserGrid>(f, "relatedBrowser");
                // Makes "-kábel" current so that deleteRowBtn removes that one.
                g.CurrentCell = Products.Row(g, "relatedNameColumn", p + "-kábel").Cells["relatedNameColumn"];
                Host.Field<ToolStripButton>(f, "deleteRowBtn").PerformClick();
                Products.Ok(f);
            });
            // Sorted by name, so the assertion does not depend on the grid's row order.
            Assert.Equal(new[] { p + "-kábel", p + "-tartó" }, shown.Select(r => (string)r[0]).OrderBy(n => n));
            Assert.Equal(new[] { keep }, Related(id));
        }

        /// <summary>
        /// The ids related to the product, in ascending order.
        /// </summary>
        static int[] Related(int id)
        {
            return Host.Query("SELECT RelatedId FROM LeasingRelatedProduct WHERE ProductId = @P ORDER BY RelatedId", "@P", id)
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        [Fact]
        public void AccessoriesAreAddedAndSaved()
        {
            Host.Start();
            int id;
            string p = New("Tartozék", out id);
            Open(p, f =>
            {
                // One accessory row: name, quantity 2, price 5000, today's date and active, filled
                // through the accessories toolbar.
                AddRow(f, "dataGridToolStrip2", "accessoriesGrid", "nameDataGridViewTextBoxColumn", "Távirányító",
                    "quantityDataGridViewTextBoxColumn", 2m, "buyingPriceDataGridViewTextBoxColumn", 5000m,
                    "buyingDateDataGridViewTextBoxColumn", DateTime.Today, "isActiveDataGridViewCheckBoxColumn", true);
                // entering and leaving the grid's last line adds no row
                DataGridView g = Host.Field<DataGridView>(f, "accessoriesGrid");
                g.CurrentCell = g.Rows[g.RowCount - 1].Cells[g.CurrentCell.ColumnIndex];
                g.CurrentCell = g.Rows[0].Cells[g.CurrentCell.ColumnIndex];
                Products.Ok(f);
            });
            // Single fails if moving onto and off the last line saved an extra row.
            DataRow r = Host.Query("SELECT Name, Quantity, BuyingPrice, BuyingDate, IsActive FROM LeasingAccessories WHERE LeasingProductId = @P", "@P", id).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Távirányító", 2m, 5000m, DateTime.Today, true }, r.ItemArray);
        }

        [Fact]
        public void CancelOnAnUneditedProductAsksNothing()
        {
            Host.Start();
            int id;
            string p = New("Változatlan", out id);
            // Stored values set directly in the database before opening. The dialog must load them
            // without counting as an edit, so cancel has nothing to ask about.
            Host.Query("UPDATE LeasingProduct SET Quantity = 1, SizeX = 60, Vtsz = '' WHERE Id = @P", "@P", id);
            List<string> asked = new List<string>();
            Open(p, f =>
            {
                // If cancel asked anything, the question would be collected in asked and answered
                // Yes.
                Host.AnswerMessage(DialogResult.Yes, asked);
                Host.Field<Button>(f, "CancelBtn").PerformClick();
            });
            // Discards the answer queued above, which goes unused when no question comes.
            Host.DropAnswers();
            Assert.Empty(asked);
        }

        [Fact]
        public void BookingCalendarListsTheBookingsWithTheirColours()
        {
            Host.Start();
            int id;
            string p = New("Naptár", out id);
            DateTime d = DateTime.Today;
            // Four bookings in consecutive two-day windows with statuses 0 to 3.
            Products.Book(id, d.AddDays(1), d.AddDays(2), 0);
            Products.Book(id, d.AddDays(3), d.AddDays(4), 1);
            Products.Book(id, d.AddDays(5), d.AddDays(6), 2);
            Products.Book(id, d.AddDays(7), d.AddDays(8), 3);
            List<object[]> shown = null;
            Open(p, f =>
            {
                shown = GridRows(f, "calendarBrowser", "startDateColumn", "enddateColumn", "leasingStatusColumn");
                CBrowserGrid g = Host.Field<CBrowserGrid>(f, "calendarBrowser");
                int colour = Host.Field<DataGridViewColumn>(f, "colorStatusColumn").Index;
                // Appends each row's colour as a fourth value. g.Rows[i] matches shown[i] because
                // only the new-entry row, which is last, was left out.
                for (int i = 0; i < shown.Count; i++) shown[i] = shown[i].Concat(new object[] { g.Rows[i].Cells[colour].Style.BackColor.ToArgb() }).ToArray();
                f.Close();
            });
            SettingsValue s = new SettingsValue();
            s.Load();
            // In start-date order, statuses 0 to 3 give EngagedColor, OrderedColor, Red and
            // DodgerBlue.
            Assert.Equal(new[] { s.EngagedColor, s.OrderedColor, Color.Red.ToArgb(), Color.DodgerBlue.ToArgb() },
                shown.OrderBy(r => (DateTime)r[0]).Select(r => (int)r[3]));
            // The earliest listed start is d+1, the first booking's start.
            Assert.Equal(d.AddDays(1), shown.Min(r => (DateTime)r[0]));
        }
    }

    /// <summary>
    /// Facts on the master data forms reached from the product dialog, and on a product's extra
    /// data, to-dos, events and change log.
    /// </summary>
    public class ProductDialogMoreTests
    {
        /// <summary>Adds a named row in a master data form opened from the dialog, and saves it.</summary>
        static void NewMaster(string form, string name)
        {
            // Registers the handler before the dialog's click opens the form. It adds a row, names
            // it and saves with okBtn.
            Host.Answer(form, m =>
            {
                Host.Find<Button>(m, "newBtn").PerformClick();
                DataGridView g = Host.Find<DataGridView>(m, "Browser");
                // typed into the new row's cell
                g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells["nameColumn"];
                // BeginEdit(true) opens the cell's editor with its text selected, so setting the
                // editor's Text replaces it. EndEdit then commits the value to the row.
                g.BeginEdit(true);
                g.EditingControl.Text = name;
                g.EndEdit();
                Host.Find<Button>(m, "okBtn").PerformClick();
            });
        }

        static void ClickLink(Form f, string label)
        {
            LinkLabel l = Host.Field<LinkLabel>(f, label);
            // Calls LinkLabel's non-public OnLinkClicked by reflection with the first link,
            // raising LinkClicked as a click would. The label needs at least one link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        static bool Lists(ListControl c, string name)
        {
            // Requires a ComboBox bound to a BindingSource; any other control casts null and fails
            // on List. It compares each item's display text with the name.
            return ((IEnumerable<object>)((System.Collections.IList)((BindingSource)(c is ComboBox ? ((ComboBox)c).DataSource : null)).List).Cast<object>())
                .Any(o => c.GetItemText(o) == name);
        }

        [Fact]
        public void TypesCategoriesManufacturersAndOutOfOrderTypesFromTheDialog()
        {
            Host.Start();
            string p = Products.Unique("Törzs");
            bool[] listed = null;
            int outOrderTypes = 0;
            LeasingProductBrowser b = Products.Open<LeasingProductBrowser>("PruductDataBtn");
            try
            {
                Host.Answer("LeasingProductDialog", f =>
                {
                    // Each form's handler is registered just before the link or button that opens
                    // it from the dialog.
                    NewMaster("ProductTypeForm", p + "-típus");
                    ClickLink(f, "typeLabel");
                    NewMaster("LeasingCategoryForm", p + "-kat");
                    ClickLink(f, "categoryLabel");
                    NewMaster("ManufacturerForm", p + "-gyártó");
                    ClickLink(f, "manufacturerLabel");
                    NewMaster("OutOrderTypeForm", p + "-hiba");
                    Host.Field<ToolStripButton>(f, "outOrderTypeBtn").PerformClick();
                    // After each master form closes, the dialog's combos must list the new rows
                    // without the dialog being reopened.
                    listed = new[] { Lists(Host.Field<ComboBox>(f, "typeCombo"), p + "-típus"),
                        Lists(Host.Field<ComboBox>(f, "categoryCombo"), p + "-kat"),
                        Lists(Host.Field<ComboBox>(f, "manufacturerCombo"), p + "-gyártó") };
                    // Counts rows named like the new out-of-order type in the dialog's binding
                    // source; exactly one is expected.
                    outOrderTypes = Host.Field<BindingSource>(f, "leasingOutOrderTypeBindingSource").List.Cast<DataRowView>()
                        .Count(r => (string)r["Name"] == p + "-hiba");
                    // Cancel on the new, unsaved product asks for confirmation; Yes discards it.
                    Host.AnswerMessage(DialogResult.Yes);
                    Host.Field<Button>(f, "CancelBtn").PerformClick();
                });
                // RecInsert opens an empty product dialog for the handler above.
                Host.Ui(() => Host.Field<CBrowserGrid>(b, "Browser").RecInsert());
            }
            finally
            {
                Products.Close(b);
            }
            Assert.Equal(new[] { true, true, true }, listed);
            Assert.Equal(1, outOrderTypes);
        }

        [Fact]
        public void ExtraDataTodosEventsAndChangeLogOfAProduct()
        {
            Host.Start();
            string p = Products.Unique("Extra");
            int id = Products.Product(p, Products.Master("LeasingProductType", p));
            // The avatar id is read before the rename, and it stays the same after the rename.
            int avatar = Convert.ToInt32(Host.Scalar("SELECT AvatarId FROM LeasingProduct WHERE Id = @I", "@I", id));
            // A text extra-data field for table type 15; the dialog shows it as a text box named
            // "extraData" + its id.
            Host.Query("INSERT INTO ExtraData (TableTypeId, Name, DataType, IsCategory) VALUES (15, @N, 0, 0)", "@N", p);
            int field = Products.IdOf("ExtraData", p);
            int todos = 0, events = 0;
            string changeLog = null;
            ProductDialogTests.Open(p, f =>
            {
                // Setting Text directly is enough here; the saved value below shows it is stored
                // on OK.
                Host.Find<TextBox>(f, "extraData" + field).Text = "piros";
                // Renaming the product makes the change log have something to show, and the second
                // Open must use the new name.
                Products.Type(f, "nameTextBox", p + "-új");
                // Answers the to-do dialog that RecInsert on the to-do grid opens.
                Host.Answer("TodoDialog", t =>
                {
                    Host.Field<TextBox>(t, "nameTextBox").Text = "kalibrálás";
                    Host.Field<Button>(t, "okBtn").PerformClick();
                });
                Host.Field<CBrowserGrid>(f, "todoBrowser").RecInsert();
                Host.Answer("EventDialog", t =>
                {
                    Host.Field<TextBox>(t, "descriptionTextBox").Text = "leesett";
                    Host.Field<Button>(t, "okBtn").PerformClick();
                });
                Host.Field<CBrowserGrid>(f, "eventBrowser").RecInsert();
                // Both grids must show the one row just added, read before OK closes the dialog.
                todos = Host.Field<CBrowserGrid>(f, "todoBrowser").Rows.Count;
                events = Host.Field<CBrowserGrid>(f, "eventBrowser").Rows.Count;
                Products.Ok(f);
            });
            // Opened by the new name, which works only if the rename was saved.
            ProductDialogTests.Open(p + "-új", f =>
            {
                Host.Answer("EventHistory", h =>
                {
                    changeLog = string.Join(";", Host.Find<DataGridView>(h, "grid").Rows.Cast<DataGridViewRow>()
                        .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
                    h.Close();
                });
                // The history form's cells are joined into one string, in which the new name must
                // appear.
                Host.Field<Cobra.Base.FormManager>(f, "formManager").PerformChangeLog();
                f.Close();
            });
            Assert.Equal(new[] { 1, 1 }, new[] { todos, events });
            // The extra value, the to-do and the event are all stored against the product's
            // avatar.
            Assert.Equal("piros", Host.Scalar("SELECT Value FROM ExtraDataValue WHERE ExtraDataId = @E AND AvatarId = @A", "@E", field, "@A", avatar));
            Assert.Equal("kalibrálás", Host.Scalar("SELECT Name FROM LeasingTodo WHERE SrcAvatarId = @A", "@A", avatar));
            Assert.Equal("leesett", Host.Scalar("SELECT Description FROM LeasingEvent WHERE SrcAvatarId = @A", "@A", avatar));
            Assert.Contains(p + "-új", changeLog);
        }
    }

    /// <summary>
    /// A fact that opens a product from the free-product browser in the product dialog and saves a
    /// change.
    /// </summary>
    public class FreeProductOpenTests
    {
        [Fact]
        public void AFreeProductOpensInTheProductDialog()
        {
            Host.Start();
            string p = Products.Unique("Szabadnyit");
            int type = Products.Master("LeasingProductType", p);
            // The product has no bookings, so it is in the free list for the type.
            Products.Product(p, type);
            FreeProductBrowser b = Products.Open<FreeProductBrowser>("freeProductBtn");
            string opened = null;
            try
            {
                // Records the name the dialog shows, types a note and saves with OK.
                Host.Answer("LeasingProductDialog", f =>
                {
                    opened = Host.Field<TextBox>(f, "nameTextBox").Text;
                    Products.Type(f, "noteTextBox", "átnézve");
                    Products.Ok(f);
                });
                Host.Ui(() =>
                {
                    Host.Field<CComboBox>(b, "productTypeCombo").SelectedValue = type;
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(b, "Browser");
                    grid.RecRefresh();
                    // RecOpen on the current row opens the product dialog handled above.
                    grid.RecOpen();
                });
            }
            finally
            {
                Products.Close(b);
            }
            Assert.Equal(p, opened);
            // The note typed in the dialog reached the stored product.
            Assert.Equal("átnézve", Host.Scalar("SELECT Note FROM LeasingProduct WHERE Name = @N", "@N", p));
        }
    }
}
