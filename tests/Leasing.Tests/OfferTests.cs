/*
 * Tests the offer browser, the offer dialog, the offer remarks form, printing and preview, and
 * invoice generation against a live database. Deal, Insert and Exec write fixture rows directly
 * with SQL, and WriteSettings stores a settings row in the format the settings dialog saves.
 * Answer registers a handler for a form; a failure in it is recorded and the form cancelled, and
 * CheckAnswers rethrows the first recorded failure after the UI call that showed the form has
 * returned. Each test opens the browser on its deal's file, drives it on the UI thread through
 * Host.Ui, and then checks the stored rows or the recorded message texts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cobra.Conto.Partner;
using Cobra.Custom;
using Leasing.Forms;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>Offers: browser, dialog, remarks, print and preview, invoice from an offer.</summary>
    public class OfferTests
    {
        // ---- data helpers (plain SQL, as another helper tests the deal dialog) ----

        static int Insert(string table, params object[] colValues)
        {
            // Even positions of colValues are column names and odd positions their values; each
            // column becomes a parameter of the same name, e.g. ("Name", "x", "Id2", 5) gives
            // INSERT INTO t (Name, Id2) VALUES (@Name, @Id2).
            List<string> cols = new List<string>();
            for (int i = 0; i < colValues.Length; i += 2) cols.Add((string)colValues[i]);
            // The appended SELECT returns the identity just created in this scope, so the new
            // row's Id is the scalar result.
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (@" + string.Join(", @", cols)
                + "); SELECT Id FROM " + table + " WHERE (Id = SCOPE_IDENTITY())";
            using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < colValues.Length; i += 2)
                    cmd.Parameters.AddWithValue("@" + colValues[i], colValues[i + 1] ?? DBNull.Value);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static void Exec(string sql, params object[] parameters)
        {
            using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                // Parameters come as name/value pairs with the names already prefixed by "@"; the
                // i + 1 bound stops before a last name that has no value.
                for (int i = 0; i + 1 < parameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Eight hex characters of a new Guid; each call gives a fresh tag, so each Deal gets names
        /// of its own.
        /// </summary>
        static string Suffix() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        static int Channel(string name) { return Convert.ToInt32(Host.Scalar("SELECT Id FROM Channel WHERE Name = @N", "@N", name)); }

        static int TaxId(string shortName) { return Convert.ToInt32(Host.Scalar("SELECT Id FROM Tax WHERE ShortName = @N", "@N", shortName)); }

        /// <summary>A deal as the deal dialog saves one: file, partner (with avatar and discount), product booked for the days, a service.</summary>
        class Deal
        {
            public string S = Suffix();
            public int FileId, PartnerId, PartnerAvatarId, ProductId, ProjectId, DiscountFieldId;
            public string ProjectName, ProductName, ServiceName, PartnerName;

            /// <summary>
            /// Builds a complete deal: a file (unless fileId is given), a discount extra-data field
            /// (unless discountField is given), a partner with an avatar that carries the discount
            /// value, a product booked twice for the period, and one service of 40 km. With days =
            /// 3 the period runs from 1 May to 3 May, because the end date is start + days - 1.
            /// </summary>
            public Deal(int days = 3, bool currency = false, decimal discount = 10, int discountField = 0, int fileId = 0)
            {
                FileId = fileId > 0 ? fileId : Insert("LeasingFile", "Name", "Ajánlat állomány " + S, "VoucherSign", "AJ");
                DiscountFieldId = discountField > 0 ? discountField : Insert("ExtraData", "TableTypeId", 11, "Name", "Kedvezmény " + S, "DataType", 0);
                PartnerAvatarId = Insert("Avatar", "TableTypeId", 11);
                PartnerName = "Ajánlat partner " + S;
                PartnerId = Insert("Partner", "AvatarId", PartnerAvatarId, "Name", PartnerName, "PaymentId", 2,
                    "RealZip", "1111", "RealCity", "Budapest", "RealStreet", "Fő utca 1", "PostZip", "2222", "PostCity", "Vác", "PostStreet", "Posta út 2");
                // The discount is written as invariant text, so 12.5 is stored as "12.5" whatever
                // the machine culture is.
                Insert("ExtraDataValue", "ExtraDataId", DiscountFieldId, "AvatarId", PartnerAvatarId, "Value", discount.ToString(System.Globalization.CultureInfo.InvariantCulture));
                ProductName = "Sátor " + S;
                ProductId = Insert("LeasingProduct", "Name", ProductName, "OperatingFee", 1000m, "DevOperatingFee", 40m, "LeasingStatus", 0);
                DateTime start = new DateTime(2031, 5, 1), end = start.AddDays(days - 1);
                ProjectName = "Ajánlat ügylet " + S;
                ProjectId = Insert("LeasingProject", "LeasingFileId", FileId, "Name", ProjectName, "VoucherNum", "AJ-" + S,
                    "PartnerId", PartnerId, "StartDate", start, "Enddate", end, "Status", 0, "IsCurrency", currency);
                // Two calendar bookings of the same product are linked to the deal; the offer
                // dialog lists the product with quantity 2 because of them.
                for (int i = 0; i < 2; i++)
                {
                    int cal = Insert("LeasingCalendar", "LeasingProductId", ProductId, "PartnerId", PartnerId, "StartDate", start, "EndDate", end, "LeasingStatus", 0);
                    Insert("LeasingProjectLeasingCalendar", "LeasingProjectId", ProjectId, "LeasingCalendarId", cal);
                }
                ServiceName = "Szállítás " + S;
                int service = Insert("LeasingServices", "Name", ServiceName, "MeasureSign", "km", "UnitPrice", 150m);
                Insert("LeasingProjectServices", "LeasingProjectId", ProjectId, "LeasingServiceId", service, "Quantity", 40m);
            }

            /// <summary>An offer on the deal, as the offer dialog saves it.</summary>
            public int AddOffer(params object[] items)
            {
                int offer = Insert("LeasingOffer", "LeasingProjectId", ProjectId, "OfferDate", DateTime.Today, "Locale", "Helyszín " + S);
                // Items come in groups of four (text, quantity, unit price, discount); the bound
                // lets i + 4 reach items.Length, so only complete groups are read and no items
                // gives an offer with no lines.
                for (int i = 0; i + 4 < items.Length + 1; i += 4)
                    Insert("LeasingOfferItem", "LeasingOfferId", offer, "Item", items[i], "Quantity", items[i + 1], "MeasureSign", "db",
                        "UnitPrice", items[i + 2], "Discount", items[i + 3]);
                return offer;
            }
        }

        /// <summary>The settings row as SettingDialog writes it (SettingParamDataSet XML in PluginParam).</summary>
        internal static void WriteSettings(int discountField, decimal day3 = 3, int invoiceFileId = 0, int taxId = 0)
        {
            // Builds a single parameter row and a single multiplier row and writes them to
            // PluginParam as XML with its schema.
            SettingParamDataSet ds = new SettingParamDataSet();
            SettingParamDataSet.ParamTableRow p = ds.ParamTable.NewParamTableRow();
            p.EngagedColor = -256; p.OrderedColor = -8355712; p.InUseColor = -65536; p.Deviza = "EUR"; p.IsLog = false;
            p["EmailId"] = Channel("E-mail"); p["PhoneId"] = Channel("Telefon"); p["PartnerDiscountDataType"] = discountField;
            p["TaxId"] = taxId; p["InvoiceFileId"] = invoiceFileId;
            ds.ParamTable.AddParamTableRow(p);
            DataRow m = ds.PriceMultiplier.NewRow();
            // The day multipliers Day2 to Day10 equal the day count except Day3, which takes day3;
            // with the default 3 every factor equals its day number, e.g. Day10 = 10.
            for (int d = 2; d <= 10; d++) m["Day" + d] = d == 3 ? day3 : d;
            ds.PriceMultiplier.Rows.Add(m);
            StringWriter w = new StringWriter();
            ds.WriteXml(w, XmlWriteMode.WriteSchema);
            Guid id = new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56");
            // The row is deleted before the insert, so any earlier settings under this Id are
            // replaced rather than duplicated.
            Exec("DELETE FROM PluginParam WHERE Id = @Id", "@Id", id);
            Exec("INSERT INTO PluginParam (Id, Value) VALUES (@Id, @Value)", "@Id", id, "@Value", w.ToString());
        }

        // ---- UI helpers ----

        static readonly List<Exception> answerErrors = new List<Exception>();

        /// <summary>Host.Answer; a failing answer is kept (and the dialog cancelled) so the test reports it instead of hanging.</summary>
        static void Answer(string form, Action<Form> act)
        {
            Host.Answer(form, f =>
            {
                try { act(f); }
                catch (Exception ex)
                {
                    // The list is accessed under a lock, and the form is cancelled and closed so
                    // the call that showed it can return.
                    lock (answerErrors) answerErrors.Add(ex);
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            });
        }

        static void CheckAnswers()
        {
            // Only the first recorded failure is thrown, and the list is cleared first so the next
            // test starts with an empty list.
            lock (answerErrors)
            {
                if (answerErrors.Count == 0) return;
                Exception ex = answerErrors[0];
                answerErrors.Clear();
                throw new Exception("answer failed: " + ex, ex);
            }
        }

        static OfferBrowser OpenBrowser(int fileId)
        {
            return Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, "LeasingOfferBtn").PerformClick();
                // DoEvents lets the menu click show the browser before OpenForms is searched;
                // Last() takes the most recently opened browser.
                Application.DoEvents();
                OfferBrowser b = Application.OpenForms.OfType<OfferBrowser>().Last();
                // Zero keeps the file the browser chose when it opened; a positive id switches the
                // file filter before the grid is refreshed.
                if (fileId > 0) Host.Field<ComboBox>(b, "leasingFileCombo").SelectedValue = fileId;
                Grid(b).RecRefresh();
                return b;
            });
        }

        static CBrowserGrid Grid(Form f) { return Host.Field<CBrowserGrid>(f, "Browser"); }

        static List<string> Column(DataGridView g, string column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        static void SelectRow(DataGridView g, string column, object value)
        {
            // Equals compares the boxed cell value with the given value, so an int id matches only
            // an int cell; First throws when no row matches.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value));
            // The first visible cell is used because a hidden cell, such as a hidden id column,
            // cannot become the DataGridView's current cell.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>Types into a grid cell as a user does (edit, type, leave the cell).</summary>
        static void Edit(DataGridView g, DataGridViewRow row, string column, string text)
        {
            g.CurrentCell = row.Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        /// <summary>Types into a bound control and leaves it (the binding writes the value).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            // WriteValue pushes the new text to each bound data source at once, as leaving the
            // control would, so the value is there before OK is pressed.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        static void Close(Form f) { Host.Ui(() => { if (!f.IsDisposed) f.Close(); }); }

        static void Click(Form f, string button)
        {
            Host.Field<Button>(f, button).PerformClick();
        }

        /// <summary>Picks the deal in the project browser that the offer dialog's lookup opens.</summary>
        static void AnswerProjectPick(int projectId)
        {
            Answer("LeasingProjectBrowser", f =>
            {
                // The project browser is refreshed first so the deal created by the test is in its
                // list before the row is selected and chosen.
                CBrowserGrid g = Grid(f);
                g.RecRefresh();
                SelectRow(g, "idColumn", projectId);
                g.RecChoose();
            });
        }

        // ---- jobs ----

        [Fact]
        public void BrowserFiltersByFileAndPartnerAndRefreshes()
        {
            Host.Start();
            // a's file comes first in the file list: the browser opens with it, its list and Új use it
            Deal a = new Deal(fileId: Insert("LeasingFile", "Name", "0 Első állomány " + Suffix(), "VoucherSign", "AJ"));
            Deal b = new Deal(fileId: a.FileId);
            Deal other = new Deal();
            // Each of the three deals gets an offer; a and b share a's file and the third deal has
            // a file of its own.
            a.AddOffer(); b.AddOffer(); other.AddOffer();
            OfferBrowser browser = OpenBrowser(0);
            try
            {
                int newFile = 0;
                // Új must open the dialog on the file the browser shows; the Yes answer confirms
                // leaving the dialog when Cancel is pressed.
                Answer("OfferDialog", f =>
                {
                    newFile = ((OfferDialog)f).FileId;
                    Host.AnswerMessage(DialogResult.Yes);
                    Click(f, "CancelBtn");
                });
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                Assert.Equal(a.FileId, newFile);
                Host.Ui(() =>
                {
                    CBrowserGrid g = Grid(browser);
                    List<string> names = Column(g, "projectNameColumn");
                    Assert.Contains(a.ProjectName, names);
                    Assert.Contains(b.ProjectName, names);
                    Assert.DoesNotContain(other.ProjectName, names);

                    // Setting the partner narrows the list to deals of that partner within the
                    // current file, so only b's offer remains.
                    Host.Field<PartnerEdit>(browser, "PartnerEdit").Value = b.PartnerId;
                    g.RecRefresh();
                    Assert.Equal(new[] { b.ProjectName }, Column(g, "projectNameColumn"));
                    Assert.Equal(new[] { b.PartnerName }, Column(g, "partnerNameColumn"));

                    // a new offer on the partner's deal appears after refresh
                    Deal c = new Deal(fileId: a.FileId);
                    // Deal c is moved to b's partner, so the refreshed list must contain c's offer
                    // as well, listed ahead of b's.
                    Exec("UPDATE LeasingProject SET PartnerId = @P WHERE Id = @Id", "@P", b.PartnerId, "@Id", c.ProjectId);
                    c.AddOffer();
                    g.RecRefresh();
                    Assert.Equal(new[] { c.ProjectName, b.ProjectName }, Column(g, "projectNameColumn"));
                });
            }
            finally { Close(browser); }
        }

        [Fact]
        public void NewOfferFromDealWithSettingsFromDialog()
        {
            Host.Start();
            Deal d = new Deal(days: 3, discount: 12.5m);
            int contact = Insert("Contact", "PartnerId", d.PartnerId, "Name", "Saját kontakt " + d.S);
            Insert("ContactChannel", "ContactId", contact, "ChannelId", Channel("E-mail"), "Value", d.S + "@ceg.hu");
            Insert("ContactChannel", "ContactId", contact, "ChannelId", Channel("Telefon"), "Value", "+36 1 " + d.S);

            // settings through the program's dialog: e-mail/phone channels, partner discount field, 3-day multiplier
            Answer("SettingDialog", f =>
            {
                ComboBox email = Host.Field<ComboBox>(f, "EmailChannelCombo");
                email.SelectedValue = Channel("E-mail");
                ComboBox phone = Host.Field<ComboBox>(f, "SmsChannelCombo");
                phone.SelectedValue = Channel("Telefon");
                ComboBox discount = Host.Field<ComboBox>(f, "partnerDiscountCombo");
                discount.SelectedValue = d.DiscountFieldId;
                DecimalEdit day3 = Host.Field<DecimalEdit>(f, "decimalEdit4");
                day3.Value = 2.5m;
                // Each binding is written explicitly because setting SelectedValue or Value in
                // code does not leave the control.
                foreach (Control c in new Control[] { email, phone, discount, day3 })
                    foreach (Binding b in c.DataBindings) b.WriteValue();
                Click(f, "OkBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "ProgramParamBtn").PerformClick());
            CheckAnswers();
            SettingsValue settings = new SettingsValue();
            settings.Load();
            Assert.Equal(2.5m, settings.Day3);
            Assert.Equal(d.DiscountFieldId, settings.PartnerDiscountDataType);

            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> lines = null;
                Answer("OfferDialog", f =>
                {
                    // The project-browser answer is registered before the lookup is triggered, so
                    // the browser that PerformLookup opens picks the deal.
                    AnswerProjectPick(d.ProjectId);
                    Host.Find<TextEdit>(f, "projectTextEdit").PerformLookup();
                    // DoEvents lets the dialog fill its item grid from the picked deal before the
                    // rows are read.
                    Application.DoEvents();
                    DataGridView items = Host.Field<DataGridView>(f, "itemGrid");
                    lines = items.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r =>
                        string.Join("|", r.Cells["itemColumn"].Value, Convert.ToDecimal(r.Cells["quantityxColumn"].Value).ToString("0.##"),
                            r.Cells["measureSignColumn"].Value, Convert.ToDecimal(r.Cells["unitPriceColumn"].Value).ToString("0.##"),
                            Convert.ToDecimal(r.Cells["discountColumn"].Value).ToString("0.##"))).ToList();
                    Type(Host.Field<TextBox>(f, "localeTextBox"), "Vácrátót, park");
                    Type(Host.Field<TextBox>(f, "installationTextBox"), "Május 1. reggel");
                    Type(Host.Field<TextBox>(f, "destructionTextBox"), "Május 3. este");
                    Host.Field<ContactEdit>(f, "contactEdit").Value = contact;
                    Click(f, "OkBtn");
                });
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                // The product line is quantity 2 (two bookings), unit price 1000 × Day3 2.5 =
                // 2500, and discount 12.5 from the partner's field; the service keeps 40 km at 150
                // with no discount.
                Assert.Equal(new[] { d.ProductName + "|2|db|2500|12.5", d.ServiceName + "|40|km|150|0" }, lines);

                DataTable o = Host.Query("SELECT Id, VoucherNum, Locale, Installation, Destruction, EmployeeContactId, EmployeePhone, EmployeeEmail FROM LeasingOffer WHERE LeasingProjectId = @P", "@P", d.ProjectId);
                Assert.Equal(1, o.Rows.Count);
                DataRow off = o.Rows[0];
                // The voucher number is the file's sign "AJ-" with the offer Id padded to five
                // digits, e.g. Id 123 gives "AJ-00123".
                Assert.Equal("AJ-" + Convert.ToInt32(off["Id"]).ToString("00000"), off["VoucherNum"]);
                Assert.Equal("Vácrátót, park", off["Locale"]);
                Assert.Equal("Május 1. reggel", off["Installation"]);
                Assert.Equal("Május 3. este", off["Destruction"]);
                Assert.Equal(contact, off["EmployeeContactId"]);
                // Phone and e-mail come from the chosen contact's channels, matched through the
                // channels picked in the settings.
                Assert.Equal("+36 1 " + d.S, off["EmployeePhone"]);
                Assert.Equal(d.S + "@ceg.hu", off["EmployeeEmail"]);
                DataTable items2 = Host.Query("SELECT Item, Quantity, UnitPrice, Discount FROM LeasingOfferItem WHERE LeasingOfferId = @O ORDER BY Id", "@O", off["Id"]);
                Assert.Equal(2, items2.Rows.Count);
                Assert.Equal(2500m, items2.Rows[0]["UnitPrice"]);
                Assert.Equal(12.5m, items2.Rows[0]["Discount"]);
                // the browser shows the new offer
                Assert.Contains(d.ProjectName, Host.Ui(() => Column(Grid(browser), "projectNameColumn")));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void DealThatHasAnOfferIsRefused()
        {
            Host.Start();
            Deal d = new Deal();
            d.AddOffer("Régi tétel", 1m, 10m, 0m);
            WriteSettings(d.DiscountFieldId);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> messages = new List<string>();
                int lines = -1;
                Answer("OfferDialog", f =>
                {
                    AnswerProjectPick(d.ProjectId);
                    // The first answer takes the warning that the deal already has an offer; the
                    // second, registered after the lookup, takes the required-field message raised
                    // by OK.
                    Host.AnswerMessage(DialogResult.OK, messages);
                    Host.Find<TextEdit>(f, "projectTextEdit").PerformLookup();
                    Application.DoEvents();
                    // A refused deal must leave the item grid empty, not counting the new-row
                    // placeholder.
                    lines = Host.Field<DataGridView>(f, "itemGrid").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                    Host.AnswerMessage(DialogResult.OK, messages);
                    Click(f, "OkBtn");
                    // The Yes answer confirms leaving the dialog, so Cancel closes it without
                    // saving.
                    Host.AnswerMessage(DialogResult.Yes);
                    Click(f, "CancelBtn");
                });
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                // the refused deal is not kept: OK asks for the deal, no second offer is saved
                Assert.Equal(new[] { "A kiválasztott bérlet ügylethez már készült ajánlat!", "Kötelező mező nincs kitöltve!" }, messages);
                Assert.Equal(0, lines);
                Assert.Equal(1, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOffer WHERE LeasingProjectId = @P", "@P", d.ProjectId)));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void OpenEditAndDeleteOffer()
        {
            Host.Start();
            Deal d = new Deal();
            // Two items are written in groups of four; the dialog lists them in this order.
            int offer = d.AddOffer("Színpad", 2m, 500m, 5m, "Hangosítás", 1m, 300m, 0m);
            WriteSettings(d.DiscountFieldId);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> shown = null;
                string project = null;
                Answer("OfferDialog", f =>
                {
                    project = Host.Find<TextEdit>(f, "projectTextEdit").Text;
                    DataGridView g = Host.Field<DataGridView>(f, "itemGrid");
                    shown = g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["itemColumn"].Value)).ToList();
                    // Row 1 is "Hangosítás", whose unit price becomes 350; "Színpad" is then
                    // deleted, so the single remaining item must hold 350.
                    Edit(g, g.Rows[1], "unitPriceColumn", "350");
                    // picked by its row header while the edited line is current
                    Host.ClickRowHeader(g, shown.IndexOf("Színpad"));
                    Host.Field<ToolStrip>(f, "dataGridToolStrip3").Items["DeleteRowButton"].PerformClick();
                    Type(Host.Field<TextBox>(f, "installationTextBox"), "Telepítés reggel");
                    Click(f, "OkBtn");
                });
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "idColumn", offer);
                    Grid(browser).RecOpen();
                });
                CheckAnswers();
                Assert.Equal(d.ProjectName, project);
                Assert.Equal(new[] { "Színpad", "Hangosítás" }, shown);
                Assert.Equal(350m, Host.Scalar("SELECT UnitPrice FROM LeasingOfferItem WHERE LeasingOfferId = @O", "@O", offer));
                Assert.Equal(1, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOfferItem WHERE LeasingOfferId = @O", "@O", offer)));
                Assert.Equal("Telepítés reggel", Host.Scalar("SELECT Installation FROM LeasingOffer WHERE Id = @O", "@O", offer));

                // The Yes answer confirms the deletion question that RecDelete asks.
                Host.AnswerMessage(DialogResult.Yes);
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "idColumn", offer);
                    Grid(browser).RecDelete();
                });
                Assert.DoesNotContain(d.ProjectName, Host.Ui(() => Column(Grid(browser), "projectNameColumn")));
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOffer WHERE Id = @O", "@O", offer)));
                // The offer's items must be gone along with the offer.
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOfferItem WHERE LeasingOfferId = @O", "@O", offer)));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void PickOfferInSelectMode()
        {
            Host.Start();
            Deal d = new Deal();
            int offer = d.AddOffer();
            int picked = 0;
            // The handler runs when the modal browser below is shown: it selects the file,
            // refreshes, selects the offer and chooses it.
            Answer("OfferBrowser", f =>
            {
                Host.Field<ComboBox>(f, "leasingFileCombo").SelectedValue = d.FileId;
                CBrowserGrid g = Grid(f);
                g.RecRefresh();
                SelectRow(g, "idColumn", offer);
                picked = (int)g.CurrentRow.Cells["idColumn"].Value;
                g.RecChoose();
            });
            DialogResult result = Host.Ui(() =>
            {
                // A new browser shown as a modal dialog ends with OK when a row is chosen; using
                // disposes it afterwards.
                using (OfferBrowser b = new OfferBrowser()) return b.SafeShowDialog();
            });
            CheckAnswers();
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(offer, picked);
        }

        [Fact]
        public void OfferRemarksMasterDataAddEditDelete()
        {
            Host.Start();
            string s = Suffix();
            Answer("OfferNoteForm", f =>
            {
                DataGridView g = Host.Field<DataGridView>(f, "Browser");
                for (int i = 1; i <= 2; i++)
                {
                    Click(f, "newBtn");
                    // After "newBtn" the added row is the last row of the grid, so both cells are
                    // typed into it.
                    DataGridViewRow added = g.Rows[g.Rows.Count - 1];
                    Edit(g, added, "nameColumn", "Megjegyzés " + i + " " + s);
                    Edit(g, added, "noteColumn", "Szöveg " + i + " " + s);
                }
                Click(f, "okBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "OfferNoteBtn").PerformClick());
            CheckAnswers();
            // Both remarks end with the test's tag, so the LIKE pattern counts only them.
            Assert.Equal(2, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOfferNote WHERE Name LIKE @N", "@N", "%" + s)));

            Answer("OfferNoteForm", f =>
            {
                DataGridView g = Host.Field<DataGridView>(f, "Browser");
                // The first remark's text is changed and the second remark is then made current so
                // "deleteBtn" removes it.
                SelectRow(g, "nameColumn", "Megjegyzés 1 " + s);
                Edit(g, g.CurrentRow, "noteColumn", "Átírt " + s);
                SelectRow(g, "nameColumn", "Megjegyzés 2 " + s);
                Click(f, "deleteBtn");
                Click(f, "okBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "OfferNoteBtn").PerformClick());
            CheckAnswers();
            DataTable t = Host.Query("SELECT Name, Note FROM LeasingOfferNote WHERE Name LIKE @N", "@N", "%" + s);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("Megjegyzés 1 " + s, t.Rows[0]["Name"]);
            Assert.Equal("Átírt " + s, t.Rows[0]["Note"]);
        }

        /// <summary>The rows of a table in the printed/previewed report text, by column name.</summary>
        static List<Dictionary<string, string>> ReportRows(string text, string table)
        {
            // The report text has a line "table (" for each table, followed by a header line and
            // by row lines indented two spaces, with cells separated by " | ". For a header "Item
            // | SumNetto" and a row "  Sátor nagy | 3000", the result holds {Item: "Sátor nagy",
            // SumNetto: "3000"}.
            List<string> lines = text.Replace("\r", "").Split('\n').ToList();
            int at = lines.FindIndex(l => l.StartsWith(table + " ("));
            string[] header = lines[at + 1].Trim().Split(new[] { " | " }, StringSplitOptions.None);
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            // Rows are read until the first line that is not indented by two spaces or the text
            // ends.
            for (int i = at + 2; i < lines.Count && lines[i].StartsWith("  "); i++)
            {
                string[] cells = lines[i].Substring(2).Split(new[] { " | " }, StringSplitOptions.None);
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int k = 0; k < header.Length; k++) row[header[k]] = cells[k];
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Parses in the current culture, so number text in the report is read in the format that
        /// culture writes.
        /// </summary>
        static decimal Dec(string text) { return decimal.Parse(text, System.Globalization.CultureInfo.CurrentCulture); }

        [Fact]
        public void PrintOfferToPrinterWithRemark()
        {
            Host.Start();
            Deal d = new Deal();
            d.AddOffer("Sátor nagy", 3m, 1000m, 10m, "Szállítás", 2m, 150.5m, 0m);
            WriteSettings(d.DiscountFieldId);
            int note = Insert("LeasingOfferNote", "Name", "Fizetés " + d.S, "Note", "Fizetés 8 napon belül " + d.S);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                string printer = Host.Ui(() => Host.Field<ReportPanel>(browser, "reportPanel").PrinterName);
                // The printer output is read from a file named after the report panel's printer in
                // the LEASING_PRINT_DIR directory; it is deleted first so text from an earlier run
                // cannot pass the checks.
                string file = Path.Combine(Environment.GetEnvironmentVariable("LEASING_PRINT_DIR"), printer + ".txt");
                File.Delete(file);
                List<string> question = new List<string>();
                // The Yes answer is registered before the print button is pressed; it takes the
                // print question and records its text.
                Host.AnswerMessage(DialogResult.Yes, question);
                Answer("OfferNoteForm", f =>
                {
                    // Choosing a remark with OK passes its text to the report as param_note.
                    SelectRow(Host.Field<DataGridView>(f, "Browser"), "idColumn", note);
                    Click(f, "okBtn");
                });
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "projectNameColumn", d.ProjectName);
                    Host.Field<ToolStripItem>(browser, "offerPrintBtn").PerformClick();
                });
                CheckAnswers();
                Assert.Equal(new[] { "Kiválasztott ajánlat nyomtatása indulhat?" }, question);
                string text = File.ReadAllText(file);
                Assert.Contains("param_note = Fizetés 8 napon belül " + d.S, text);
                Assert.Contains("param_deviza = HUF", text);
                // The deal runs three days from 1 May, so the range is 1 May to 3 May in the
                // current short date format, followed by " (3 nap)".
                Assert.Contains("param_range = " + new DateTime(2031, 5, 1).ToShortDateString() + "-" + new DateTime(2031, 5, 3).ToShortDateString() + " (3 nap)", text);
                List<Dictionary<string, string>> items = ReportRows(text, "LeasingOfferItem");
                Assert.Equal(new[] { "Sátor nagy", "Szállítás" }, items.Select(r => r["Item"]));
                // Net sums are 3 × 1000 = 3000 and 2 × 150.5 = 301; after the discounts 3000 less
                // 10% is 2700, and 301 keeps its value at 0%.
                Assert.Equal(new[] { 3000m, 301m }, items.Select(r => Dec(r["SumNetto"])));
                Assert.Equal(new[] { 2700m, 301m }, items.Select(r => Dec(r["SumDiscountNetto"])));
                Assert.Equal(d.PartnerName, ReportRows(text, "LeasingOffer")[0]["PartnerName"]);
            }
            finally { Close(browser); }
        }

        [Fact]
        public void PreviewCurrencyOfferWithoutRemark()
        {
            Host.Start();
            Deal d = new Deal(currency: true);
            d.AddOffer("Sátor deviza", 2m, 40m, 25m);
            WriteSettings(d.DiscountFieldId);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                string text = null;
                // Cancelling the remarks form leaves the note parameter empty.
                Answer("OfferNoteForm", f => Click(f, "cancelBtn"));
                Answer("ReportPreview", f =>
                {
                    text = Host.Find<RichTextBox>(f, "previewText").Text;
                    f.Close();
                });
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "projectNameColumn", d.ProjectName);
                    Host.Find<Button>(Host.Field<ReportPanel>(browser, "reportPanel"), "previewBtn").PerformClick();
                });
                CheckAnswers();
                Assert.Contains("param_deviza = EUR", text);
                // Line endings are made uniform before the check, so "param_note = " must be
                // followed directly by a line break, meaning an empty note.
                Assert.Contains("param_note = " + Environment.NewLine, text.Replace("\r", "").Replace("\n", Environment.NewLine));
                Dictionary<string, string> item = ReportRows(text, "LeasingOfferItem").Single();
                Assert.Equal(80m, Dec(item["SumNetto"]));
                // 2 × 40 = 80 net, and 80 less 25% = 60 after the discount.
                Assert.Equal(60m, Dec(item["SumDiscountNetto"]));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void InvoiceNeedsInvoiceFileInSettings()
        {
            Host.Start();
            Deal d = new Deal();
            d.AddOffer("Sátor", 1m, 100m, 0m);
            // A valid VAT is set but no invoice file, so generation must stop at the missing
            // invoice file before any invoice is written.
            WriteSettings(d.DiscountFieldId, invoiceFileId: 0, taxId: TaxId("27%"));
            int before = Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM Invoice"));
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> messages = new List<string>();
                Host.AnswerMessage(DialogResult.OK, messages);
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "projectNameColumn", d.ProjectName);
                    Host.Field<ToolStripItem>(browser, "invoiceGenerationBtn").PerformClick();
                });
                Assert.Equal(new[] { "Számlatömb nincs megadva" }, messages);
                Assert.Equal(before, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM Invoice")));
                Assert.True(Host.Ui(() => browser.Visible));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void InvoiceFromOfferWritesItemsWithVatAndRounding()
        {
            Host.Start();
            Deal d = new Deal();
            int offer = d.AddOffer("Sátor nagy", 3m, 1000m, 10m, "Szállítás", 2m, 150.5m, 0m);
            int file = Insert("InvoiceFile", "Name", "0 Számlatömb " + d.S, "Prefix", "SZ" + d.S + "-", "CurrentCounter", 41,
                "RoundItem", false, "RoundVat", false, "RoundTotal", true);
            Insert("InvoiceFileNote", "InvoiceFileId", file, "LanguageId", 1, "HeadNote", "Fejléc " + d.S, "FootNote", "Lábléc " + d.S);
            // settings saved with OK on a new database (none stored yet): the invoice file and VAT shown first are used
            Exec("DELETE FROM PluginParam WHERE Id = @Id", "@Id", new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56"));
            string[] shown = null;
            Answer("SettingDialog", f =>
            {
                shown = new[] { Host.Field<ComboBox>(f, "invoiceFileCombo").Text, Host.Field<ComboBox>(f, "taxCombo").Text };
                Click(f, "OkBtn");
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, "ProgramParamBtn").PerformClick());
            CheckAnswers();
            // The file's name begins with "0 ", and the combo shows it as the first choice.
            Assert.Equal(new[] { "0 Számlatömb " + d.S, "27%" }, shown);
            string voucher = (string)Host.Scalar("SELECT VoucherNum FROM LeasingOffer WHERE Id = @O", "@O", offer);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> question = new List<string>();
                Host.AnswerMessage(DialogResult.Yes, question);
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "projectNameColumn", d.ProjectName);
                    Host.Field<ToolStripItem>(browser, "invoiceGenerationBtn").PerformClick();
                });
                Assert.Equal(new[] { "Számlagenerálás indulhat?" }, question);
                // After a successful generation the browser is either disposed or hidden.
                Assert.True(Host.Ui(() => browser.IsDisposed || !browser.Visible));

                DataTable inv = Host.Query("SELECT Id, InvoiceNumber, CurrencyId, PartnerId, InvoiceName, InvoiceCity, PostalCity, DueDate, HeadNote, FootNote, Amount, Tax, Total FROM Invoice WHERE InvoiceFileId = @F", "@F", file);
                Assert.Equal(1, inv.Rows.Count);
                DataRow h = inv.Rows[0];
                // The invoice number is the file's prefix followed by the counter plus one: the
                // counter was 41, so the number ends in "-42".
                Assert.Equal("SZ" + d.S + "-42", h["InvoiceNumber"]);
                Assert.Equal("HUF", h["CurrencyId"]);
                Assert.Equal(d.PartnerId, h["PartnerId"]);
                Assert.Equal(d.PartnerName, h["InvoiceName"]);
                Assert.Equal("Budapest", h["InvoiceCity"]);
                Assert.Equal("Vác", h["PostalCity"]);
                Assert.Equal(DateTime.Today.AddDays(8), h["DueDate"]);
                // The head note is the offer's voucher number line followed by the invoice file's
                // head note.
                Assert.Equal("Ajánlat száma: " + voucher + Environment.NewLine + "Fejléc " + d.S, h["HeadNote"]);
                Assert.Equal("Lábléc " + d.S, h["FootNote"]);
                // 3 x 1000 less 10% = 2700 + 27% = 729 -> 3429; 2 x 150.50 = 301 + 81.27 = 382.27 -> 382 (whole total)
                Assert.Equal(3001m, h["Amount"]);
                Assert.Equal(810.27m, h["Tax"]);
                Assert.Equal(3811m, h["Total"]);
                DataTable items = Host.Query("SELECT Description, Quantity, UnitPrice, Amount, Tax, Total FROM InvoiceItem WHERE InvoiceId = @I ORDER BY ItemNr", "@I", h["Id"]);
                // The unit price is stored after the discount, 1000 less 10% = 900, so 3 × 900
                // gives the net 2700.
                Assert.Equal(new object[] { "Sátor nagy", 3m, 900m, 2700m, 729m, 3429m }, items.Rows[0].ItemArray);
                Assert.Equal(new object[] { "Szállítás", 2m, 150.5m, 301m, 81.27m, 382m }, items.Rows[1].ItemArray);
                // The file's counter is advanced to the number just used.
                Assert.Equal(42, Convert.ToInt32(Host.Scalar("SELECT CurrentCounter FROM InvoiceFile WHERE Id = @F", "@F", file)));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void LongCurrencyDealUsesForeignFeeAndTenDayRate()
        {
            Host.Start();
            Deal d = new Deal(days: 14, currency: true, discount: 0);
            // WriteSettings leaves Day10 at 10, so the 14-day price is 40 × 14 × 10/10 = 560.
            WriteSettings(d.DiscountFieldId);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<decimal> prices = null;
                Answer("OfferDialog", f =>
                {
                    AnswerProjectPick(d.ProjectId);
                    Host.Find<TextEdit>(f, "projectTextEdit").PerformLookup();
                    Application.DoEvents();
                    prices = Host.Field<DataGridView>(f, "itemGrid").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => Convert.ToDecimal(r.Cells["unitPriceColumn"].Value)).ToList();
                    Host.AnswerMessage(DialogResult.Yes);
                    Click(f, "CancelBtn");
                });
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                // product: DevOperatingFee 40 x 14 days x Day10/10; the service keeps its own price
                Assert.Equal(new[] { 560m, 150m }, prices);
            }
            finally { Close(browser); }
        }

        [Fact]
        public void NewOfferNeedsDeal()
        {
            Host.Start();
            Deal d = new Deal();
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> messages = new List<string>();
                Answer("OfferDialog", f =>
                {
                    // With no deal picked, OK must raise the required-field message; the Yes
                    // answer then confirms the cancel.
                    Host.AnswerMessage(DialogResult.OK, messages);
                    Click(f, "OkBtn");
                    Host.AnswerMessage(DialogResult.Yes);
                    Click(f, "CancelBtn");
                });
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                Assert.Equal(new[] { "Kötelező mező nincs kitöltve!" }, messages);
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingOffer WHERE LeasingProjectId = @P", "@P", d.ProjectId)));
            }
            finally { Close(browser); }
        }

        [Fact]
        public void EmptyListGivesMessageFailedInvoiceIsRolledBack()
        {
            Host.Start();
            Deal d = new Deal();
            d.AddOffer("Sátor", 1m, 100m, 0m);
            // The invoice file here has a counter of 7, which must still be 7 after the failed
            // generation.
            int file = Insert("InvoiceFile", "Name", "Számlatömb " + d.S, "Prefix", "HB-", "CurrentCounter", 7);
            WriteSettings(d.DiscountFieldId, invoiceFileId: file, taxId: 0);
            OfferBrowser browser = OpenBrowser(d.FileId);
            try
            {
                List<string> messages = new List<string>();
                // an empty list (a partner with no offer) gives the message before any question
                Host.AnswerMessage(DialogResult.OK, messages);
                Host.Ui(() =>
                {
                    // A fresh deal's partner has no offer, so after refresh the list is empty and
                    // the generate button must only show the message.
                    Host.Field<PartnerEdit>(browser, "PartnerEdit").Value = new Deal().PartnerId;
                    Grid(browser).RecRefresh();
                    Host.Field<ToolStripItem>(browser, "invoiceGenerationBtn").PerformClick();
                    Host.Field<PartnerEdit>(browser, "PartnerEdit").Value = d.PartnerId;
                    Grid(browser).RecRefresh();
                });
                Assert.Equal(new[] { "Nincs megjelenített ajánlat" }, messages);
                messages.Clear();
                // The Yes answer takes the start question, and the OK answer records the error
                // message that follows.
                Host.AnswerMessage(DialogResult.Yes);
                Host.AnswerMessage(DialogResult.OK, messages);
                Host.Ui(() =>
                {
                    SelectRow(Grid(browser), "projectNameColumn", d.ProjectName);
                    Host.Field<ToolStripItem>(browser, "invoiceGenerationBtn").PerformClick();
                });
                // without VAT in the settings the item tax is missing: the error is shown, nothing is kept
                Assert.Single(messages);
                Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM Invoice WHERE InvoiceFileId = @F", "@F", file)));
                // Neither an invoice nor a counter change is kept, showing that the failed
                // generation was rolled back as a whole.
                Assert.Equal(7, Convert.ToInt32(Host.Scalar("SELECT CurrentCounter FROM InvoiceFile WHERE Id = @F", "@F", file)));
                Assert.True(Host.Ui(() => browser.Visible));
            }
            finally { Close(browser); }
        }
    }
}
