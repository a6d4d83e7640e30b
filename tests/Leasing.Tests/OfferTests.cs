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
            List<string> cols = new List<string>();
            for (int i = 0; i < colValues.Length; i += 2) cols.Add((string)colValues[i]);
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
                for (int i = 0; i + 1 < parameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static string Suffix() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        static int Channel(string name) { return Convert.ToInt32(Host.Scalar("SELECT Id FROM Channel WHERE Name = @N", "@N", name)); }

        static int TaxId(string shortName) { return Convert.ToInt32(Host.Scalar("SELECT Id FROM Tax WHERE ShortName = @N", "@N", shortName)); }

        /// <summary>A deal as the deal dialog saves one: file, partner (with avatar and discount), product booked for the days, a service.</summary>
        class Deal
        {
            public string S = Suffix();
            public int FileId, PartnerId, PartnerAvatarId, ProductId, ProjectId, DiscountFieldId;
            public string ProjectName, ProductName, ServiceName, PartnerName;

            public Deal(int days = 3, bool currency = false, decimal discount = 10, int discountField = 0, int fileId = 0)
            {
                FileId = fileId > 0 ? fileId : Insert("LeasingFile", "Name", "Ajánlat állomány " + S, "VoucherSign", "AJ");
                DiscountFieldId = discountField > 0 ? discountField : Insert("ExtraData", "TableTypeId", 11, "Name", "Kedvezmény " + S, "DataType", 0);
                PartnerAvatarId = Insert("Avatar", "TableTypeId", 11);
                PartnerName = "Ajánlat partner " + S;
                PartnerId = Insert("Partner", "AvatarId", PartnerAvatarId, "Name", PartnerName, "PaymentId", 2,
                    "RealZip", "1111", "RealCity", "Budapest", "RealStreet", "Fő utca 1", "PostZip", "2222", "PostCity", "Vác", "PostStreet", "Posta út 2");
                Insert("ExtraDataValue", "ExtraDataId", DiscountFieldId, "AvatarId", PartnerAvatarId, "Value", discount.ToString(System.Globalization.CultureInfo.InvariantCulture));
                ProductName = "Sátor " + S;
                ProductId = Insert("LeasingProduct", "Name", ProductName, "OperatingFee", 1000m, "DevOperatingFee", 40m, "LeasingStatus", 0);
                DateTime start = new DateTime(2031, 5, 1), end = start.AddDays(days - 1);
                ProjectName = "Ajánlat ügylet " + S;
                ProjectId = Insert("LeasingProject", "LeasingFileId", FileId, "Name", ProjectName, "VoucherNum", "AJ-" + S,
                    "PartnerId", PartnerId, "StartDate", start, "Enddate", end, "Status", 0, "IsCurrency", currency);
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
                for (int i = 0; i + 4 < items.Length + 1; i += 4)
                    Insert("LeasingOfferItem", "LeasingOfferId", offer, "Item", items[i], "Quantity", items[i + 1], "MeasureSign", "db",
                        "UnitPrice", items[i + 2], "Discount", items[i + 3]);
                return offer;
            }
        }

        /// <summary>The settings row as SettingDialog writes it (SettingParamDataSet XML in PluginParam).</summary>
        static void WriteSettings(int discountField, decimal day3 = 3, int invoiceFileId = 0, int taxId = 0)
        {
            SettingParamDataSet ds = new SettingParamDataSet();
            SettingParamDataSet.ParamTableRow p = ds.ParamTable.NewParamTableRow();
            p.EngagedColor = -256; p.OrderedColor = -8355712; p.InUseColor = -65536; p.Deviza = "EUR"; p.IsLog = false;
            p["EmailId"] = Channel("E-mail"); p["PhoneId"] = Channel("Telefon"); p["PartnerDiscountDataType"] = discountField;
            p["TaxId"] = taxId; p["InvoiceFileId"] = invoiceFileId;
            ds.ParamTable.AddParamTableRow(p);
            DataRow m = ds.PriceMultiplier.NewRow();
            for (int d = 2; d <= 10; d++) m["Day" + d] = d == 3 ? day3 : d;
            ds.PriceMultiplier.Rows.Add(m);
            StringWriter w = new StringWriter();
            ds.WriteXml(w, XmlWriteMode.WriteSchema);
            Guid id = new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56");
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
                    lock (answerErrors) answerErrors.Add(ex);
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            });
        }

        /// <summary>Debug aid: prints the open forms after a while.</summary>
        static void Watch(int ms = 15000)
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(ms);
                Console.WriteLine("DBG pending " + Host.PendingAnswers + " forms " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + ":" + x.Visible + ":" + Host.MessageText(x))));
            }) { IsBackground = true }.Start();
        }

        static void CheckAnswers()
        {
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
                Application.DoEvents();
                OfferBrowser b = Application.OpenForms.OfType<OfferBrowser>().Last();
                Host.Field<ComboBox>(b, "leasingFileCombo").SelectedValue = fileId;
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
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value));
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>Types into a bound control and leaves it (the binding writes the value).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        static void Close(Form f) { Host.Ui(() => f.Close()); }

        static void Click(Form f, string button)
        {
            Host.Field<Button>(f, button).PerformClick();
        }

        /// <summary>Picks the deal in the project browser that the offer dialog's lookup opens.</summary>
        static void AnswerProjectPick(int projectId)
        {
            Answer("LeasingProjectBrowser", f =>
            {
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
            Deal a = new Deal();
            Deal b = new Deal(fileId: a.FileId);
            Deal other = new Deal();
            a.AddOffer(); b.AddOffer(); other.AddOffer();
            OfferBrowser browser = OpenBrowser(a.FileId);
            try
            {
                Host.Ui(() =>
                {
                    CBrowserGrid g = Grid(browser);
                    List<string> names = Column(g, "projectNameColumn");
                    Assert.Contains(a.ProjectName, names);
                    Assert.Contains(b.ProjectName, names);
                    Assert.DoesNotContain(other.ProjectName, names);

                    Host.Field<PartnerEdit>(browser, "PartnerEdit").Value = b.PartnerId;
                    g.RecRefresh();
                    Assert.Equal(new[] { b.ProjectName }, Column(g, "projectNameColumn"));
                    Assert.Equal(new[] { b.PartnerName }, Column(g, "partnerNameColumn"));

                    // a new offer on the partner's deal appears after refresh
                    Deal c = new Deal(fileId: a.FileId);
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
                    AnswerProjectPick(d.ProjectId);
                    Host.Find<TextEdit>(f, "projectTextEdit").PerformLookup();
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
                Watch();
                Host.Ui(() => Grid(browser).RecInsert());
                CheckAnswers();
                Assert.Equal(new[] { d.ProductName + "|2|db|2500|12.5", d.ServiceName + "|40|km|150|0" }, lines);

                DataTable o = Host.Query("SELECT Id, VoucherNum, Locale, Installation, Destruction, EmployeeContactId, EmployeePhone, EmployeeEmail FROM LeasingOffer WHERE LeasingProjectId = @P", "@P", d.ProjectId);
                Assert.Equal(1, o.Rows.Count);
                DataRow off = o.Rows[0];
                Assert.Equal("AJ-" + Convert.ToInt32(off["Id"]).ToString("00000"), off["VoucherNum"]);
                Assert.Equal("Vácrátót, park", off["Locale"]);
                Assert.Equal("Május 1. reggel", off["Installation"]);
                Assert.Equal("Május 3. este", off["Destruction"]);
                Assert.Equal(contact, off["EmployeeContactId"]);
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
    }
}
