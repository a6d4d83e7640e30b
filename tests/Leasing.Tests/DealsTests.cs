/*
 * Drives the leasing program's deal features end to end: the deal files, the deal browser and
 * dialog, the delivery check and both delivery notes. Rows the tests only need are inserted with
 * plain SQL, while the rows under test are made through the real forms. Forms are opened through
 * the frame's menu items or a browser grid's Rec actions, and any dialog or message they raise is
 * handled by a callback registered beforehand with Answer or Host.AnswerMessage. Values seen
 * inside those callbacks are copied into locals and checked both against the grids and against the
 * database afterwards. Every test starts with Begin and, in its finally block, closes its window
 * and removes the deals it made with Drop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Cobra.Conto.Partner;
using Leasing.Forms;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>Deals, deal files, the delivery check and the delivery notes, driven through the program's forms.</summary>
    public class DealsTests
    {
        /// <summary>
        /// Running counter shared by all tests; only U increments it.
        /// </summary>
        static int seq;
        /// <summary>
        /// Makes a name that lookups by Name can treat as unique: the last eight digits of the tick
        /// count plus the counter, so "Deal" becomes something like "Deal-12345678-3". The counter
        /// keeps two names built within the same tick apart.
        /// </summary>
        static string U(string s) { return s + "-" + DateTime.Now.Ticks % 100000000 + "-" + (++seq); }
        /// <summary>
        /// Converts scalar and cell values to int; a null object gives 0, but a database null
        /// (DBNull) throws.
        /// </summary>
        static int I(object o) { return Convert.ToInt32(o); }
        /// <summary>
        /// Appends a time-stamped line to deals-tests.log in the temp folder; it records leftover
        /// windows and failing answers for diagnosis and is never asserted.
        /// </summary>
        static void Log(string s) { System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "deals-tests.log"), DateTime.Now.ToString("HH:mm:ss.fff ") + s + "\n"); }

        // ---- data the tests need (plain inserts where the test is not about creating them) ----

        static int NewFile(string sign, int counter = 1, int digits = 4, int year = 26)
        {
            // The unique name is the only way to find the new row again, since the insert does not
            // return its Id.
            string name = U("Áll");
            // Defaults are counter 1, four digits and year 26; the new-deal test passes counter 7
            // and expects the voucher "UG-0007/26" and a counter of 8 afterwards.
            Host.Query("INSERT INTO LeasingFile (Name, VoucherSign, Digits, YearNum, CurrentCounter) VALUES (@N, @S, @D, @Y, @C)",
                "@N", name, "@S", sign, "@D", digits, "@Y", year, "@C", counter);
            // Reads the Id back by the unique name.
            return I(Host.Scalar("SELECT Id FROM LeasingFile WHERE Name = @N", "@N", name));
        }

        /// <summary>
        /// The name is used as given; callers pass a name from U, and MAX(Id) still picks the
        /// newest row if the same name were stored twice.
        /// </summary>
        static int NewPartner(string name)
        {
            Host.Query("INSERT INTO Partner (Name) VALUES (@N)", "@N", name);
            return I(Host.Scalar("SELECT MAX(Id) FROM Partner WHERE Name = @N", "@N", name));
        }

        /// <summary>
        /// Identifier equals the name and the serial number is "SN-" plus the name; the validation
        /// test expects that serial inside the overlap message. With sizes 100, 200 and 50 the deal
        /// dialog's volume total is expected to read 1.
        /// </summary>
        static int NewProduct(string name, decimal weight = 0, decimal x = 0, decimal y = 0, decimal z = 0)
        {
            Host.Query("INSERT INTO LeasingProduct (Name, Identifier, SerialNumber, Weight, SizeX, SizeY, SizeZ) VALUES (@N, @N, @S, @W, @X, @Y, @Z)",
                "@N", name, "@S", "SN-" + name, "@W", weight, "@X", x, "@Y", y, "@Z", z);
            return I(Host.Scalar("SELECT Id FROM LeasingProduct WHERE Name = @N", "@N", name));
        }

        /// <summary>
        /// The two channel rows look up the Channel rows named 'E-mail' and 'Telefon' by name, so
        /// both must exist for the values to be attached to a channel.
        /// </summary>
        static int NewContact(int partnerId, string name, string email, string phone)
        {
            Host.Query("INSERT INTO Contact (PartnerId, Name) VALUES (@P, @N)", "@P", partnerId, "@N", name);
            // The contact is found by its name, so callers pass a unique one.
            int id = I(Host.Scalar("SELECT Id FROM Contact WHERE Name = @N", "@N", name));
            Host.Query("INSERT INTO ContactChannel (ContactId, ChannelId, Value) VALUES (@C, (SELECT Id FROM Channel WHERE Name = 'E-mail'), @V)", "@C", id, "@V", email);
            Host.Query("INSERT INTO ContactChannel (ContactId, ChannelId, Value) VALUES (@C, (SELECT Id FROM Channel WHERE Name = 'Telefon'), @V)", "@C", id, "@V", phone);
            return id;
        }

        /// <summary>The e-mail and phone channels chosen in the settings (the stored settings keep their other values).</summary>
        static void SetChannels()
        {
            // Id of the settings row in PluginParam.
            const string key = "D5682390-3D8F-4BD9-AA48-AC5BBA19AD56";
            // with no stored settings yet, the whole set as SettingDialog writes it (the dialog reads both tables)
            if (Host.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", new Guid(key)) == null) OfferTests.WriteSettings(0);
            // Read again, because WriteSettings may have just created the row.
            object xml = Host.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", new Guid(key));
            DataSet ds = new DataSet();
            // The stored value is a DataSet written as XML, so it is loaded into a DataSet to edit
            // a single cell.
            ds.ReadXml(new System.IO.StringReader((string)xml));
            // The first row of ParamTable holds the settings; only EmailId and PhoneId are
            // changed, and every other column keeps its stored value.
            DataTable t = ds.Tables["ParamTable"];
            t.Rows[0]["EmailId"] = I(Host.Scalar("SELECT Id FROM Channel WHERE Name = 'E-mail'"));
            t.Rows[0]["PhoneId"] = I(Host.Scalar("SELECT Id FROM Channel WHERE Name = 'Telefon'"));
            System.IO.StringWriter w = new System.IO.StringWriter();
            // The schema is written along with the data so the stored XML still carries its table
            // definitions and column types when it is read back.
            ds.WriteXml(w, XmlWriteMode.WriteSchema);
            Host.Query("UPDATE PluginParam SET Value = @V WHERE Id = @Id", "@Id", new Guid(key), "@V", w.ToString());
        }

        /// <summary>
        /// Adds an "other item" (LeasingProductAux) and returns its Id, found by the caller's
        /// unique name.
        /// </summary>
        static int NewAux(string name)
        {
            Host.Query("INSERT INTO LeasingProductAux (Name) VALUES (@N)", "@N", name);
            return I(Host.Scalar("SELECT Id FROM LeasingProductAux WHERE Name = @N", "@N", name));
        }

        /// <summary>A deal with its product bookings, as the deal dialog stores it.</summary>
        static int NewDeal(int fileId, string name, int partnerId, DateTime from, DateTime to, int status, params int[] products)
        {
            // VoucherNum is set to the name itself rather than taken from the file counter; the
            // rental and operating periods are the same range, and IsCurrency is off.
            Host.Query("INSERT INTO LeasingProject (LeasingFileId, Name, VoucherNum, ProjectDate, PartnerId, StartDate, Enddate, OperatingStartDate, OperatingEndDate, Status, IsCurrency) " +
                "VALUES (@F, @N, @N, @D, @P, @S, @E, @S, @E, @St, 0)", "@F", fileId, "@N", name, "@D", DateTime.Today, "@P", partnerId,
                "@S", from, "@E", to, "@St", status);
            // Found by its unique name, which also serves as the voucher number here.
            int id = I(Host.Scalar("SELECT Id FROM LeasingProject WHERE Name = @N", "@N", name));
            // Each product gets one calendar booking with the deal's partner, period and status,
            // and is linked to the deal through LeasingProjectLeasingCalendar.
            foreach (int p in products)
            {
                Host.Query("INSERT INTO LeasingCalendar (LeasingProductId, PartnerId, StartDate, EndDate, OperatingStartDate, OperatingEndDate, LeasingStatus) VALUES (@Pr, @P, @S, @E, @S, @E, @St)",
                    "@Pr", p, "@P", partnerId, "@S", from, "@E", to, "@St", status);
                // The link takes the product's highest calendar Id, i.e. the booking inserted on
                // the line before, assuming Ids grow with each insert.
                Host.Query("INSERT INTO LeasingProjectLeasingCalendar (LeasingProjectId, LeasingCalendarId) VALUES (@Pj, (SELECT MAX(Id) FROM LeasingCalendar WHERE LeasingProductId = @Pr))",
                    "@Pj", id, "@Pr", p);
            }
            return id;
        }

        /// <summary>Deals made by a test are removed afterwards, so the demo limit leaves room for the others.</summary>
        static void Drop(params int[] dealIds)
        {
            // Bookings go first because they are found through the link rows; deleting the links
            // first would leave those bookings orphaned. An Id of 0 from DealId matches nothing
            // and is harmless.
            foreach (int id in dealIds)
            {
                Host.Query("DELETE FROM LeasingCalendar WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id)", "@Id", id);
                Host.Query("DELETE FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id", "@Id", id);
                Host.Query("DELETE FROM LeasingProject WHERE Id = @Id", "@Id", id);
            }
        }

        /// <summary>
        /// The demo allows 10 deals in all: deals left behind by tests that have finished are
        /// removed, oldest first, until the given number of new ones fits.
        /// </summary>
        static void MakeRoom(int n)
        {
            // Number of deals to remove; with 8 deals stored and room needed for 6, extra = 8 + 6
            // - 10 = 4, so the four lowest Ids are dropped. Zero or less removes nothing.
            int extra = I(Host.Scalar("SELECT COUNT(*) FROM LeasingProject")) + n - 10;
            if (extra > 0)
                Drop(Host.Query("SELECT TOP (@N) Id FROM LeasingProject ORDER BY Id", "@N", extra).Rows.Cast<DataRow>().Select(r => I(r[0])).ToArray());
        }

        /// <summary>
        /// Returns 0 when no deal has the name, which tests use both to assert a deal was not saved
        /// and as a harmless argument to Drop.
        /// </summary>
        static int DealId(string name)
        {
            object o = Host.Scalar("SELECT Id FROM LeasingProject WHERE Name = @N", "@N", name);
            return o == null ? 0 : I(o);
        }

        // ---- driving the forms ----

        /// <summary>Starts the program; answers and windows left over by a failed test are dropped first.</summary>
        static void Begin()
        {
            // Host.Start runs on each call; Begin is the first step of every test.
            Host.Start();
            // The queued answers are a private static field of Host, reached by reflection; this
            // throws if that field is not found. Stale answers from a failed test would otherwise
            // catch this test's dialogs.
            var list = (System.Collections.IList)typeof(Host).GetField("answers", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            // Cleared under a lock on the list itself.
            lock (list) list.Clear();
            Host.Ui(() =>
            {
                // A copy of the open forms is taken, because closing a form changes
                // Application.OpenForms; it is reversed so the most recently opened close first.
                // The frame, invisible forms, plain Form instances and LeasingFrame are left open.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    if (f != Host.Frame && f.Visible && f.GetType() != typeof(Form) && !(f is LeasingFrame))
                    {
                        // Message boxes are logged with their text, other forms with their
                        // caption.
                        Log("left open: " + f.GetType().Name + " " + (f.GetType().Name == "MessageBoxForm" ? Host.MessageText(f) : f.Text));
                        f.Close();
                    }
            });
            // Emptied so that a test's final Assert.Empty(answerErrors) sees only its own
            // failures.
            answerErrors.Clear();
            // Six slots is as many new deals as any test creates through the forms plus its own
            // inserts.
            MakeRoom(6);
        }

        /// <summary>
        /// Failures caught inside answer callbacks; filled by Answer, cleared by Begin, and
        /// asserted empty at the end of the tests that read it.
        /// </summary>
        static readonly List<string> answerErrors = new List<string>();

        /// <summary>Host.Answer, but a failing answer closes its dialog (the test then fails, not hangs).</summary>
        static void Answer(string form, Action<Form> act)
        {
            // The callback is wrapped so that an exception does not leave a modal dialog waiting
            // forever.
            Host.Answer(form, f =>
            {
                try { act(f); }
                catch (Exception ex)
                {
                    answerErrors.Add(form + ": " + ex);
                    Log(form + ": " + ex);
                    // Abort and Close end the dialog's modal loop, so the call that opened it
                    // returns and the test can fail on its asserts.
                    f.DialogResult = DialogResult.Abort;
                    f.Close();
                }
            });
        }

        /// <summary>
        /// Clicks a menu item of the frame and returns the newest open form of type T once the
        /// click has been processed; it fails if no such form opened.
        /// </summary>
        static T OpenFromMenu<T>(string menuItem) where T : Form
        {
            return Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                // Pumps pending messages so the form created by the click is registered among the
                // open forms.
                Application.DoEvents();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        /// <summary>
        /// Pumps messages, waits 200 ms and pumps again, so that work posted during the wait, such
        /// as a first refresh, has run before the test goes on.
        /// </summary>
        static void Settle()
        {
            Host.Ui(() => Application.DoEvents());
            System.Threading.Thread.Sleep(200);
            Host.Ui(() => Application.DoEvents());
        }

        static void Close(Form f)
        {
            // Closed and disposed on the UI thread.
            Host.Ui(() => { f.Close(); f.Dispose(); });
        }

        /// <summary>The deal browser on the given file, showing all statuses.</summary>
        static LeasingProjectBrowser OpenDeals(int fileId)
        {
            // with several files none is chosen, and the first refresh warns about it
            bool warns = I(Host.Scalar("SELECT COUNT(*) FROM LeasingFile")) != 1;
            // With more than one file the answer is queued before the menu click and waited for
            // afterwards; with exactly one file no message is expected.
            if (warns) Host.AnswerMessage(DialogResult.OK);
            LeasingProjectBrowser b = OpenFromMenu<LeasingProjectBrowser>("LeasingProjectBtn");
            if (warns) Host.WaitAnswered();
            Settle();
            Host.Ui(() =>
            {
                // The filters are set before RecRefresh, so the refresh loads the rows of the
                // given file across all statuses.
                Host.Field<RadioButton>(b, "AllRadioBtn").Checked = true;
                Host.Field<CComboBox>(b, "leasingFileCombo").SelectedValue = fileId;
                Grid(b).RecRefresh();
            });
            return b;
        }

        /// <summary>
        /// Each browser form keeps its main grid in a field named Browser, which the grid helpers
        /// below rely on.
        /// </summary>
        static CBrowserGrid Grid(Form f)
        {
            return Host.Field<CBrowserGrid>(f, "Browser");
        }

        /// <summary>
        /// Returns the column's cell values as strings in grid order; the column index comes from
        /// the form's column field, so hidden columns can be read too.
        /// </summary>
        static List<string> Column(Form f, string column)
        {
            return Host.Ui(() => Grid(f).Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[Host.Field<DataGridViewColumn>(f, column).Index].Value)).ToList());
        }

        static void Select(Form f, string column, string value)
        {
            // Runs SelectRow on the UI thread for callers off it.
            Host.Ui(() => SelectRow(f, column, value));
        }

        /// <summary>A click on the row whose cell holds the value (on the UI thread).</summary>
        static void SelectRow(Form f, string column, string value)
        {
            // Throws if no row holds the value.
            CBrowserGrid g = Grid(f);
            int k = Host.Field<DataGridViewColumn>(f, column).Index;
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[k].Value) == value);
            // Setting CurrentCell moves the grid's current row; a cell of the first visible column
            // is used because a hidden column's cell cannot become current.
            g.CurrentCell = row.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        /// <summary>A value typed into a bound edit and the box left (the binding writes it).</summary>
        static void Type(Control c, object value)
        {
            // a box on another tab page: that page is chosen first, as a user does
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            // ValueEdit and LookupEdit take a typed value, while any other control gets the
            // value's text.
            if (c is ValueEdit) ((ValueEdit)c).Value = value;
            else if (c is LookupEdit) ((LookupEdit)c).Value = value;
            else c.Text = Convert.ToString(value);
            // WriteValue pushes the control's value into its bound source now, as leaving the box
            // would, so the data row holds it before OK is pressed.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>A click on a button or toolbar/menu item of the form.</summary>
        static void Click(object owner, string name)
        {
            // A toolbar or menu item is clicked through PerformClick; anything else is cast to
            // Button, so a member of another type throws.
            object o = Host.Field<object>(owner, name);
            if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
            else ((Button)o).PerformClick();
        }

        static void Ok(Form f)
        {
            Host.Field<Button>(f, "OkBtn").PerformClick();
        }

        /// <summary>Fills the header of the deal dialog.</summary>
        static void FillHeader(Form d, string name, int partnerId, DateTime from, DateTime to)
        {
            // The rental period and the operating period are both filled with the same from and to
            // dates.
            Type(Host.Field<Control>(d, "nameTextBox"), name);
            Type(Host.Field<Control>(d, "PartnerEdit"), partnerId);
            Type(Host.Field<Control>(d, "rentFromDateEdit"), from);
            Type(Host.Field<Control>(d, "rentToDateEdit"), to);
            Type(Host.Field<Control>(d, "operationFromEdit"), from);
            Type(Host.Field<Control>(d, "operationToEdit"), to);
        }

        /// <summary>Termék választás: the free products of the period are listed, the named ones ticked, OK.</summary>
        static List<string> PickProducts(Form d, params string[] names)
        {
            // Records every product the picker lists, so the caller can check that a product was
            // offered for the period.
            List<string> listed = new List<string>();
            Answer("SelectProductBrowser", s =>
            {
                // Refreshed first so the grid holds the products free for the dialog's current
                // period.
                Grid(s).RecRefresh();
                CBrowserGrid g = Grid(s);
                int nk = Host.Field<DataGridViewColumn>(s, "nameColumn").Index;
                int ck = Host.Field<DataGridViewColumn>(s, "checkedColumn").Index;
                // Commits any pending cell edit before the bound rows are changed directly.
                g.EndEdit();
                foreach (DataGridViewRow r in g.Rows)
                {
                    string n = Convert.ToString(r.Cells[nk].Value);
                    listed.Add(n);
                    // Ticked through the bound row, not by clicking the check cell.
                    if (names.Contains(n)) Tick(r, "Checked", true);
                }
                Ok(s);
            });
            // The answer is registered above before this click, because the click opens the picker
            // modally.
            Click(d, "selectProductBtn");
            return listed;
        }

        /// <summary>A value entered in a grid cell and committed (the bound row takes it).</summary>
        static void Tick(DataGridViewRow r, string column, object value)
        {
            // Writing the DataRowView and ending its edit commits the value to the DataRow without
            // a cell edit, so the picker sees it when OK is pressed.
            DataRowView v = (DataRowView)r.DataBoundItem;
            v[column] = value;
            v.EndEdit();
        }

        static List<string> ProductRows(Form d)
        {
            // Returns "Name:Ordering:Quantity" for each row still present; rows marked deleted are
            // skipped because their current fields cannot be read. The tests expect Ordering 0 for
            // products and 1 for other items.
            return Host.Field<LeasingProjectDataSet>(d, "leasingProjectDataSet").LeasingProduct.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted).Select(r => r["Name"] + ":" + r["Ordering"] + ":" + r["Quantity"]).ToList();
        }

        // ================= file browser =================

        [Fact]
        public void FileBrowserNewEditDeleteRefreshAndPick()
        {
            // Covers the file browser: new, edit, refused empty name, refresh, delete, and
            // choosing in pick mode.
            Begin();
            string name = U("File"), renamed = name + "-X";
            LeasingFileBrowser b = OpenFromMenu<LeasingFileBrowser>("LeasingFileBtn");
            // new: Új → LeasingFileDialog
            Answer("LeasingFileDialog", d =>
            {
                Host.Find<TextBox>(d, "nameTextBox").Text = name;
                Host.Find<TextBox>(d, "voucherSignTextBox").Text = "TF";
                Host.Find<NumericUpDown>(d, "digitsEdit").Value = 3;
                Host.Find<NumericUpDown>(d, "currentCounterEdit").Value = 5;
                Host.Find<Button>(d, "okBtn").PerformClick();
            });
            // RecInsert opens the new-file dialog, which the answer above fills and confirms.
            Host.Ui(() => Grid(b).RecInsert());
            Assert.Contains(name, Column(b, "nameColumn"));
            DataRow row = Host.Query("SELECT * FROM LeasingFile WHERE Name = @N", "@N", name).Rows[0];
            Assert.Equal("TF", row["VoucherSign"]);
            Assert.Equal(3, I(row["Digits"]));
            Assert.Equal(5, I(row["CurrentCounter"]));
            // YearNum was never entered; the saved file is expected to carry the current year.
            Assert.Equal(DateTime.Today.Year, I(row["YearNum"]));

            // edit: the dialog shows the stored values, the new name is saved
            string shownSign = null;
            // The renamed file must be the current row before RecOpen, so the edit dialog opens on
            // it.
            Select(b, "nameColumn", name);
            Answer("LeasingFileDialog", d =>
            {
                shownSign = Host.Find<TextBox>(d, "voucherSignTextBox").Text;
                Host.Find<TextBox>(d, "nameTextBox").Text = renamed;
                Host.Find<Button>(d, "okBtn").PerformClick();
            });
            Host.Ui(() => Grid(b).RecOpen());
            Assert.Equal("TF", shownSign);
            Assert.Contains(renamed, Column(b, "nameColumn"));

            // an empty name is refused with its message, the dialog stays open
            List<string> msgs = new List<string>();
            Answer("LeasingFileDialog", d =>
            {
                // Registered inside the dialog callback, before the OK that raises the message;
                // msgs collects the message texts.
                Host.AnswerMessage(DialogResult.OK, msgs);
                // A single space is expected to count as an empty name.
                Host.Find<TextBox>(d, "nameTextBox").Text = " ";
                Host.Find<Button>(d, "okBtn").PerformClick();
                // After the refused OK the dialog is still open, so Cancel is what closes it and
                // lets RecOpen return.
                Host.Find<Button>(d, "cancelBtn").PerformClick();
            });
            Host.Ui(() => Grid(b).RecOpen());
            Assert.Contains("A megnevezés kitöltése kötelező!", msgs);

            // refresh shows a file added elsewhere
            string other = U("FileOther");
            // Inserted behind the browser's back; it only shows up after the refresh below.
            Host.Query("INSERT INTO LeasingFile (Name, VoucherSign, Digits, YearNum, CurrentCounter) VALUES (@N, 'O', 4, 26, 1)", "@N", other);
            Host.Ui(() => Grid(b).RecRefresh());
            Assert.Contains(other, Column(b, "nameColumn"));

            // delete (confirmed)
            Select(b, "nameColumn", renamed);
            // Yes confirms the delete prompt that RecDelete raises.
            Host.AnswerMessage(DialogResult.Yes);
            Host.Ui(() => Grid(b).RecDelete());
            Assert.DoesNotContain(renamed, Column(b, "nameColumn"));
            Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingFile WHERE Name = @N", "@N", renamed)));
            Close(b);

            // pick: in select mode a double click (RecSelect) closes with OK
            LeasingFileBrowser pick = Host.Ui(() => new LeasingFileBrowser());
            Answer("LeasingFileBrowser", p =>
            {
                SelectRow(p, "nameColumn", other);
                // RecChoose on the current row is expected to close the browser with OK.
                Grid(p).RecChoose();
            });
            Assert.Equal(DialogResult.OK, Host.Ui(() => pick.SafeShowDialog()));
            Host.Ui(() => pick.Dispose());
        }

        // ================= new deal =================

        [Fact]
        public void NewDealInFileTakesVoucherNumberFromCounterAndStoresTheHeader()
        {
            Begin();
            // Counter 7 with four digits and year 26 should give the voucher "UG-0007/26" and
            // leave the counter at 8.
            int file = NewFile("UG", 7, 4, 26);
            string partner = U("Partner"), prod = U("Prod"), deal = U("Deal");
            int pid = NewPartner(partner);
            // The partner's only contact, expected to be proposed by the dialog together with its
            // phone and e-mail.
            int contact = NewContact(pid, U("Kontakt"), "k@example.hu", "+36 1 234");
            // Without the channel settings the dialog would not know which channels hold the phone
            // and the e-mail.
            SetChannels();
            // Weight 12.5 and sizes 100, 200, 50; the dialog's totals are expected to read 12.5
            // and 1.
            NewProduct(prod, 12.5m, 100, 200, 50);
            // A period far ahead keeps the product free from other bookings; the deal date lies
            // three days back so it differs from the default.
            DateTime from = DateTime.Today.AddDays(200), to = from.AddDays(5), dealDate = DateTime.Today.AddDays(-3);
            LeasingProjectBrowser b = OpenDeals(file);
            List<string> listed = null;
            string phone = null, email = null, weight = null, volume = null;
            Answer("LeasingProjectDialog", d =>
            {
                FillHeader(d, deal, pid, from, to);
                // the partner's first contact is proposed; its phone and e-mail fill in
                phone = Host.Field<TextBox>(d, "phoneTextBox").Text;
                email = Host.Field<TextBox>(d, "emailTextBox").Text;
                Type(Host.Field<Control>(d, "projectDateEdit"), dealDate);
                // The check box is set and its binding written by hand, because Type handles only
                // edits and text.
                CheckBox cur = Host.Field<CheckBox>(d, "isCurrencyCheckBox");
                cur.Checked = true;
                cur.DataBindings[0].WriteValue();
                Type(Host.Field<Control>(d, "addressTextBox1"), "1111 Budapest");
                Type(Host.Field<Control>(d, "addressTextBox2"), "Fő utca 1.");
                Type(Host.Field<Control>(d, "noteTextBox"), "megjegyzés");
                listed = PickProducts(d, prod);
                // Totals are read after the product is picked, while the dialog is still open.
                weight = Host.Field<Control>(d, "sumWeightDecimalLabel").Text;
                volume = Host.Field<Control>(d, "sumVolumeDecimalLabel").Text;
                Ok(d);
            });
            // RecInsert opens the new-deal dialog and returns once the answer above has pressed
            // OK.
            Host.Ui(() => Grid(b).RecInsert());
            // Read before the try so the finally block can remove the deal; it is 0 if the deal
            // was not saved.
            int id = DealId(deal);
            try
            {
                Assert.Contains(prod, listed);
                Assert.NotEqual(0, id);
                Assert.Equal("+36 1 234", phone);
                Assert.Equal("k@example.hu", email);
                // The labels are normalised before parsing: spaces removed and a decimal comma
                // turned into a point, then parsed with the invariant culture.
                Assert.Equal(12.5m, decimal.Parse(weight.Replace(" ", "").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal(1m, decimal.Parse(volume.Replace(" ", "").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                DataRow r = Host.Query("SELECT * FROM LeasingProject WHERE Id = @Id", "@Id", id).Rows[0];
                Assert.Equal("UG-0007/26", r["VoucherNum"]);
                // Using the counter advanced it by exactly one.
                Assert.Equal(8, I(Host.Scalar("SELECT CurrentCounter FROM LeasingFile WHERE Id = @Id", "@Id", file)));
                Assert.Equal(pid, I(r["PartnerId"]));
                Assert.Equal(contact, I(r["ContactId"]));
                Assert.Equal(from, (DateTime)r["StartDate"]);
                // "Ügylet kelte" is the deal date; the rental end stays as entered (mended fault 4)
                Assert.Equal(to, (DateTime)r["Enddate"]);
                Assert.Equal(dealDate, (DateTime)r["ProjectDate"]);
                Assert.True((bool)r["IsCurrency"]);
                Assert.Equal("1111 Budapest", r["DeliveryAddress1"]);
                Assert.Equal("Fő utca 1.", r["DeliveryAddress2"]);
                Assert.Equal("megjegyzés", r["Note"]);
                // the product is booked for the period through the link table
                DataTable cal = Host.Query("SELECT C.* FROM LeasingCalendar C JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id WHERE L.LeasingProjectId = @Id", "@Id", id);
                Assert.Equal(1, cal.Rows.Count);
                Assert.Equal(from, (DateTime)cal.Rows[0]["StartDate"]);
                Assert.Equal(to, (DateTime)cal.Rows[0]["EndDate"]);
                // The browser lists the new voucher number after the insert.
                Assert.Contains("UG-0007/26", Column(b, "voucherNumColumn"));
            }
            finally { Close(b); Drop(id); }
        }

        [Fact]
        public void SeveralNewDealsInARowEachTakeTheNextNumber()
        {
            Begin();
            // Counter 1 with three digits: the two deals should get SR-001/26 and SR-002/26 and
            // leave the counter at 3.
            int file = NewFile("SR", 1, 3, 26);
            int pid = NewPartner(U("Partner"));
            string p1 = U("Prod"), p2 = U("Prod"), d1 = U("Deal"), d2 = U("Deal");
            NewProduct(p1); NewProduct(p2);
            DateTime from = DateTime.Today.AddDays(220), to = from.AddDays(2);
            LeasingProjectBrowser b = OpenDeals(file);
            // each dialog is answered once it is open (the next answer is queued after its OK);
            // the third one is cancelled, which ends the run
            Answer("LeasingProjectDialog", d =>
            {
                FillHeader(d, d1, pid, from, to); PickProducts(d, p1); Ok(d);
                // Nested so the second answer exists only after the first dialog's OK.
                Answer("LeasingProjectDialog", d2d =>
                {
                    FillHeader(d2d, d2, pid, from, to); PickProducts(d2d, p2); Ok(d2d);
                    // The third dialog is cancelled; Yes answers the confirmation that cancelling
                    // asks for.
                    Answer("LeasingProjectDialog", d3 => { Host.AnswerMessage(DialogResult.Yes); Host.Field<Button>(d3, "CancelBtn").PerformClick(); });
                });
            });
            // RecInsertMulti opens one new-deal dialog after another until one is cancelled.
            Host.Ui(() => Grid(b).RecInsertMulti());
            try
            {
                Assert.Equal("SR-001/26", Host.Scalar("SELECT VoucherNum FROM LeasingProject WHERE Name = @N", "@N", d1));
                Assert.Equal("SR-002/26", Host.Scalar("SELECT VoucherNum FROM LeasingProject WHERE Name = @N", "@N", d2));
                Assert.Equal(3, I(Host.Scalar("SELECT CurrentCounter FROM LeasingFile WHERE Id = @Id", "@Id", file)));
                // Compared after sorting, since the grid's row order is not part of the check.
                Assert.Equal(new[] { d1, d2 }.OrderBy(x => x), Column(b, "nameColumn").OrderBy(x => x));
            }
            finally { Close(b); Drop(DealId(d1), DealId(d2)); }
        }

        [Fact]
        public void DemoLimitRefusesTheEleventhDeal()
        {
            Begin();
            int file = NewFile("DL");
            int pid = NewPartner(U("Partner"));
            List<int> fillers = new List<int>();
            LeasingProjectBrowser b = null;
            try
            {
                // Filler deals with status 0 and no products are added until exactly ten exist.
                while (I(Host.Scalar("SELECT COUNT(*) FROM LeasingProject")) < 10)
                    fillers.Add(NewDeal(file, U("Filler"), pid, DateTime.Today, DateTime.Today, 0));
                b = OpenDeals(file);
                List<string> msgs = new List<string>();
                // Exactly one message is expected, and it must be the demo-limit text.
                Host.AnswerMessage(DialogResult.OK, msgs);
                Host.Ui(() => Grid(b).RecInsert());
                Assert.Equal(new[] { "Demó módban több tétel nem rögzíthető" }, msgs);
                // No deal dialog may have opened after the refusal.
                Assert.Empty(Host.Ui(() => Application.OpenForms.OfType<LeasingProjectDialog>().ToList()));
                Assert.Equal(10, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProject")));
            }
            finally { if (b != null) Close(b); Drop(fillers.ToArray()); }
        }

        // ================= deal browser =================

        [Fact]
        public void DealBrowserFiltersByFileStatusAndPartner()
        {
            Begin();
            int f1 = NewFile("F1"), f2 = NewFile("F2");
            int pa = NewPartner(U("PartnerA")), pb = NewPartner(U("PartnerB"));
            string a0 = U("Deal"), a1 = U("Deal"), b0 = U("Deal"), other = U("Deal");
            // File f1 gets two deals of partner A with statuses 0 and 1 and one of partner B; file
            // f2 gets one of partner A.
            int[] ids = { NewDeal(f1, a0, pa, DateTime.Today, DateTime.Today, 0), NewDeal(f1, a1, pa, DateTime.Today, DateTime.Today, 1),
                NewDeal(f1, b0, pb, DateTime.Today, DateTime.Today, 0), NewDeal(f2, other, pa, DateTime.Today, DateTime.Today, 0) };
            LeasingProjectBrowser b = OpenDeals(f1);
            try
            {
                // file, all statuses
                Assert.Equal(new[] { a0, a1, b0 }.OrderBy(x => x), Column(b, "nameColumn").OrderBy(x => x));
                // by status: ordered only
                Host.Ui(() =>
                {
                    Host.Field<RadioButton>(b, "selectedRadioBtn").Checked = true;
                    // Status 1 alone should leave only a1 in the grid.
                    Host.Field<CComboBox>(b, "statusCombo").SelectedValue = 1;
                    Grid(b).RecRefresh();
                });
                Assert.Equal(new[] { a1 }, Column(b, "nameColumn"));
                // partner filter, all statuses
                Host.Ui(() =>
                {
                    Host.Field<RadioButton>(b, "AllRadioBtn").Checked = true;
                    // Partner B with all statuses leaves only b0.
                    Host.Field<PartnerEdit>(b, "PartnerEdit").Value = pb;
                    Grid(b).RecRefresh();
                });
                Assert.Equal(new[] { b0 }, Column(b, "nameColumn"));
                // the other file; a deal added meanwhile shows after a refresh
                string late = U("Deal");
                // Added to ids so the finally block removes it too.
                ids = ids.Concat(new[] { NewDeal(f2, late, pa, DateTime.Today, DateTime.Today, 0) }).ToArray();
                Host.Ui(() =>
                {
                    // The partner filter is cleared so the f2 listing shows every partner.
                    Host.Field<PartnerEdit>(b, "PartnerEdit").Value = null;
                    Host.Field<CComboBox>(b, "leasingFileCombo").SelectedValue = f2;
                    Grid(b).RecRefresh();
                });
                Assert.Equal(new[] { other, late }.OrderBy(x => x), Column(b, "nameColumn").OrderBy(x => x));
            }
            finally { Close(b); Drop(ids); }
        }

        [Fact]
        public void OpenAndEditDealAndStatusLabelShowsItsOwnStatus()
        {
            Begin();
            int file = NewFile("OE");
            int pid = NewPartner(U("Partner"));
            string prod = U("Prod");
            int pr = NewProduct(prod);
            DateTime from = DateTime.Today.AddDays(240), to = from.AddDays(3);
            string name = U("Deal"), closed = U("Deal"), ignored = U("Deal"), inUse = U("Deal");
            // Only this deal books the product; the other three have no bookings.
            int id = NewDeal(file, name, pid, from, to, 0, pr);
            // Statuses 2, 3 and 4, each expected to open read-only with its own label.
            int[] ids = { id, NewDeal(file, closed, pid, from, to, 2), NewDeal(file, ignored, pid, from, to, 3), NewDeal(file, inUse, pid, from, to, 4) };
            LeasingProjectBrowser b = OpenDeals(file);
            try
            {
                // open: the stored deal is shown, a new name and end date are saved, the booking follows
                List<string> shown = new List<string>();
                Select(b, "nameColumn", name);
                Answer("LeasingProjectDialog", d =>
                {
                    shown.Add(Host.Field<Control>(d, "nameTextBox").Text);
                    shown.AddRange(ProductRows(d));
                    shown.Add(Host.Field<Label>(d, "projectStatusLabel").Text);
                    Type(Host.Field<Control>(d, "nameTextBox"), name + "-M");
                    Type(Host.Field<Control>(d, "rentToDateEdit"), to.AddDays(1));
                    Ok(d);
                });
                Host.Ui(() => Grid(b).RecOpen());
                // Name, one product row with Ordering 0 and Quantity 1, and the label "Foglalva"
                // for status 0.
                Assert.Equal(new[] { name, prod + ":0:1", "Foglalva" }, shown);
                Assert.Equal(name + "-M", Host.Scalar("SELECT Name FROM LeasingProject WHERE Id = @Id", "@Id", id));
                // The booking's end date follows the deal's new rental end.
                Assert.Equal(to.AddDays(1), (DateTime)Host.Scalar("SELECT C.EndDate FROM LeasingCalendar C JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id WHERE L.LeasingProjectId = @Id", "@Id", id));
                // Saving the edit updates the existing booking instead of adding a second one.
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));

                // the header label names each deal's own status (mended fault 5); closed ones open read-only
                foreach (var c in new[] { Tuple.Create(closed, "Lezárva"), Tuple.Create(ignored, "Lemondva"), Tuple.Create(inUse, "Kiszállítva") })
                {
                    string label = null; bool okVisible = true;
                    Select(b, "nameColumn", c.Item1);
                    Answer("LeasingProjectDialog", d =>
                    {
                        label = Host.Field<Label>(d, "projectStatusLabel").Text;
                        okVisible = Host.Field<Button>(d, "OkBtn").Visible;
                        Host.Field<Button>(d, "CancelBtn").PerformClick();
                    });
                    Host.Ui(() => Grid(b).RecOpen());
                    Assert.Equal(c.Item2, label);
                    // A hidden OK button is how read-only shows in the dialog.
                    Assert.False(okVisible);
                }
            }
            finally { Close(b); Drop(ids); }
        }

        [Fact]
        public void DeleteDealRemovesItsBookings()
        {
            Begin();
            int file = NewFile("DD");
            int pid = NewPartner(U("Partner"));
            string prod = U("Prod"), name = U("Deal");
            int pr = NewProduct(prod);
            DateTime from = DateTime.Today.AddDays(260), to = from.AddDays(3);
            // Status 1 with one product booked.
            int id = NewDeal(file, name, pid, from, to, 1, pr);
            LeasingProjectBrowser b = OpenDeals(file);
            try
            {
                Select(b, "nameColumn", name);
                // Yes confirms the delete prompt.
                Host.AnswerMessage(DialogResult.Yes);
                Host.Ui(() => Grid(b).RecDelete());
                Assert.DoesNotContain(name, Column(b, "nameColumn"));
                Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProject WHERE Id = @Id", "@Id", id)));
                Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id", "@Id", id)));
                // the product is free again (mended fault 9)
                Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));
            }
            finally { Close(b); Drop(id); }
        }

        [Fact]
        public void StatusChangesWriteDealBookingsAndTheEvent()
        {
            Begin();
            int file = NewFile("ST");
            int pid = NewPartner(U("Partner"));
            int pr = NewProduct(U("Prod"));
            string name = U("Deal");
            int id = NewDeal(file, name, pid, DateTime.Today.AddDays(280), DateTime.Today.AddDays(282), 0, pr);
            // Events of the deal are found through its AvatarId.
            int avatar = I(Host.Scalar("SELECT AvatarId FROM LeasingProject WHERE Id = @Id", "@Id", id));
            LeasingProjectBrowser b = OpenDeals(file);
            try
            {
                // Status steps 1, 4, 2, 3 through the browser's buttons, each checked on the deal
                // and on its booking.
                foreach (var step in new[] { Tuple.Create("orderedProjectStatusBtn", 1), Tuple.Create("inUsedProjectStatusBtn", 4),
                    Tuple.Create("closeProjectStatusBtn", 2), Tuple.Create("ignoredProjectStatusBtn", 3) })
                {
                    string text = "esemény " + step.Item2;
                    Select(b, "nameColumn", name);
                    List<string> msgs = new List<string>();
                    Host.AnswerMessage(DialogResult.Yes, msgs);
                    // Step 1 raises no event dialog; the other steps do.
                    if (step.Item2 != 1)
                        Answer("EventDialog", e =>
                        {
                            // the status change is committed before the dialog opens: no transaction holds its rows (mended find 4; find 1 in the delivery check below)
                            b.Connection.BeginTransaction().Rollback();
                            Host.Find<TextBox>(e, "descriptionTextBox").Text = text;
                            Host.Find<Button>(e, "okBtn").PerformClick();
                        });
                    // Every step is expected to show exactly two messages: the confirmation
                    // answered Yes and a message answered OK.
                    Host.AnswerMessage(DialogResult.OK, msgs);
                    Host.Ui(() => Click(b, step.Item1));
                    Assert.Equal(2, msgs.Count);
                    Assert.Equal(step.Item2, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", id)));
                    // The booking's status follows the deal's.
                    Assert.Equal(step.Item2, I(Host.Scalar("SELECT LeasingStatus FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));
                    if (step.Item2 != 1)
                        Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingEvent WHERE SrcAvatarId = @A AND Description = @D", "@A", avatar, "@D", text)));
                }
                Assert.Empty(answerErrors);
            }
            finally { Close(b); Drop(id); }
        }

        // ================= in the deal dialog =================

        /// <summary>An other item (LeasingProductAux) and a product with the same Id.</summary>
        static Tuple<int, string, string> SameIdProductAndAux()
        {
            string prod = U("Prod"), aux = U("Aux");
            while (true)
            {
                // The next Ids of both tables are taken as MAX + 1; while they differ, a filler
                // row goes into the table that lags. With products at 40 and items at 37, three
                // filler items bring both to 41.
                int p = I(Host.Scalar("SELECT ISNULL(MAX(Id), 0) FROM LeasingProduct")) + 1;
                int a = I(Host.Scalar("SELECT ISNULL(MAX(Id), 0) FROM LeasingProductAux")) + 1;
                if (p == a) break;
                if (a < p) NewAux(U("AuxFiller")); else NewProduct(U("ProdFiller"));
            }
            int id = NewProduct(prod);
            // Asserts that the Id prediction held, so the product and the item really share an Id.
            Assert.Equal(id, NewAux(aux));
            // Returns the shared Id, the product's name and the item's name.
            return Tuple.Create(id, prod, aux);
        }

        /// <summary>Egyéb tétel: the named items ticked with their quantities (null: not typed), OK.</summary>
        static void PickItems(Form d, params Tuple<string, decimal?>[] items)
        {
            // Items are matched by name; a null quantity leaves the picker's own value untouched.
            Answer("SelectProductAux", s =>
            {
                CBrowserGrid g = Grid(s);
                g.EndEdit();
                int nk = Host.Field<DataGridViewColumn>(s, "nameColumn").Index;
                foreach (DataGridViewRow r in g.Rows)
                    foreach (var it in items.Where(x => x.Item1 == Convert.ToString(r.Cells[nk].Value)))
                    {
                        Tick(r, "Checked", true);
                        if (it.Item2.HasValue) Tick(r, "Quantity", it.Item2.Value);
                    }
                Ok(s);

            });
            // The answer above is registered before this click opens the item picker.
            Click(d, "addItemBtn");
        }

        [Fact]
        public void OtherItemsWithQuantitiesBesideProductsOfTheSameId()
        {
            Begin();
            int file = NewFile("OI");
            int pid = NewPartner(U("Partner"));
            var same = SameIdProductAndAux();
            string aux2 = U("Aux"), prod2 = U("Prod"), d1 = U("Deal"), d2 = U("Deal");
            NewAux(aux2);
            NewProduct(prod2);
            DateTime from = DateTime.Today.AddDays(300), to = from.AddDays(4);
            LeasingProjectBrowser b = OpenDeals(file);
            List<string> rows = null;
            try
            {
                // untouched rows in the picker and a ticked row without a quantity (mended fault 11);
                // then the product of the same Id is still added (mended fault 8)
                Answer("LeasingProjectDialog", d =>
                {
                    FillHeader(d, d1, pid, from, to);
                    // One item with quantity 3 and one ticked without a quantity.
                    PickItems(d, Tuple.Create(same.Item3, (decimal?)3m), Tuple.Create(aux2, (decimal?)null));
                    PickProducts(d, same.Item2);
                    rows = ProductRows(d);
                    Ok(d);
                });
                Host.Ui(() => Grid(b).RecInsert());
                // The untyped item is expected to get Quantity 1; items carry Ordering 1 and the
                // product Ordering 0.
                Assert.Equal(new[] { same.Item3 + ":1:3", aux2 + ":1:1", same.Item2 + ":0:1" }.OrderBy(x => x), rows.OrderBy(x => x));
                int id1 = DealId(d1);
                // Stored items and their quantities, compared after sorting.
                Assert.Equal(new[] { aux2 + ":1", same.Item3 + ":3" }.OrderBy(x => x),
                    Host.Query("SELECT Name, Quantity FROM LeasingProjecItem WHERE LeasingProjectId = @Id", "@Id", id1).Rows.Cast<DataRow>()
                        .Select(r => r["Name"] + ":" + Convert.ToDecimal(r["Quantity"]).ToString("0")).OrderBy(x => x));
                // Only the product creates a booking; items do not.
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id", "@Id", id1)));

                // a second deal in the same period with the item only: the item is not checked
                // against the booked product of the same Id (mended fault 6)
                List<string> msgs = new List<string>();
                Answer("LeasingProjectDialog", d =>
                {
                    FillHeader(d, d2, pid, from, to);
                    PickItems(d, Tuple.Create(same.Item3, (decimal?)1m));
                    PickProducts(d, prod2);
                    Host.AnswerMessage(DialogResult.OK, msgs);
                    Ok(d);
                    // If the dialog is still open after OK, the save was refused; it is cancelled
                    // with Yes so RecInsert returns and the assertions report the failure.
                    if (d.Visible) { Host.AnswerMessage(DialogResult.Yes); Host.Field<Button>(d, "CancelBtn").PerformClick(); }
                });
                Host.Ui(() => Grid(b).RecInsert());
                Assert.Empty(answerErrors);
                Assert.NotEqual(0, DealId(d2));
                // No message about an overlap may have appeared.
                Assert.DoesNotContain(msgs, m => m.Contains("átfedés"));
            }
            finally
            {
                // Gives pending answers up to a second to finish before the browser is closed.
                Host.WaitAnswered(1000);
                Close(b); Drop(DealId(d1), DealId(d2));
            }
        }

        [Fact]
        public void RemoveProductRowUpdatesTotals()
        {
            Begin();
            int file = NewFile("RR");
            int pid = NewPartner(U("Partner"));
            string p1 = U("Prod"), p2 = U("Prod"), aux = U("Aux"), deal = U("Deal");
            // Weights 10 and 5 and one item, so the weight total drops from 15 to 5 once the first
            // product is removed.
            NewProduct(p1, 10m); NewProduct(p2, 5m); NewAux(aux);
            DateTime from = DateTime.Today.AddDays(320), to = from.AddDays(1);
            LeasingProjectBrowser b = OpenDeals(file);
            List<string> seen = new List<string>();
            Answer("LeasingProjectDialog", d =>
            {
                FillHeader(d, deal, pid, from, to);
                PickProducts(d, p1, p2);
                PickItems(d, Tuple.Create(aux, (decimal?)2m));
                seen.Add(Host.Field<Control>(d, "sumWeightDecimalLabel").Text);
                // The first product and then the item are removed through the dialog's row delete
                // button.
                SelectRow(d, "nameColumn", p1);
                Click(d, "deleteRowBtn");
                SelectRow(d, "nameColumn", aux);
                Click(d, "deleteRowBtn");
                seen.Add(Host.Field<Control>(d, "sumWeightDecimalLabel").Text);
                seen.AddRange(ProductRows(d));
                Ok(d);
            });
            Host.Ui(() => Grid(b).RecInsert());
            int id = DealId(deal);
            try
            {
                Assert.Equal(15m, decimal.Parse(seen[0].Replace(" ", "").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal(5m, decimal.Parse(seen[1].Replace(" ", "").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal(new[] { p2 + ":0:1" }, seen.Skip(2));
                // The only booking left belongs to the second product.
                Assert.Equal(p2, Host.Scalar("SELECT P.Name FROM LeasingCalendar C JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id JOIN LeasingProduct P ON P.Id = C.LeasingProductId WHERE L.LeasingProjectId = @Id", "@Id", id));
                // The removed item is not stored.
                Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProjecItem WHERE LeasingProjectId = @Id", "@Id", id)));
            }
            finally { Close(b); Drop(id); }
        }

        [Fact]
        public void ValidationMessagesForMissingFieldNoProductAndBookedProductOrWorker()
        {
            Begin();
            int file = NewFile("VA");
            int pid = NewPartner(U("Partner"));
            string booked = U("Prod"), deal = U("Deal"), worker = U("Worker");
            int bp = NewProduct(booked);
            Host.Query("INSERT INTO LeasingWorker (Name) VALUES (@N)", "@N", worker);
            int wid = I(Host.Scalar("SELECT Id FROM LeasingWorker WHERE Name = @N", "@N", worker));
            DateTime from = DateTime.Today.AddDays(340), to = from.AddDays(4);
            // another deal books the product until two days before, and the worker for the same days
            int other = NewDeal(file, U("Other"), pid, from.AddDays(-6), from.AddDays(-2), 1, bp);
            Host.Query("INSERT INTO LeasingProjectWorker (LeasingProjectId, LeasingWorkerId, FromDate, ToDate) VALUES (@P, @W, @F, @T)",
                "@P", other, "@W", wid, "@F", from.AddDays(-6), "@T", from.AddDays(-2));
            LeasingProjectBrowser b = OpenDeals(file);
            List<string> msgs = new List<string>();
            Answer("LeasingProjectDialog", d =>
            {
                // OK on an empty dialog should give the required-field message.
                Host.AnswerMessage(DialogResult.OK, msgs);
                Ok(d);
                FillHeader(d, deal, pid, from, to);
                // With the header filled but no products, OK should give the minimum-one-product
                // message.
                Host.AnswerMessage(DialogResult.OK, msgs);
                Ok(d);
                PickProducts(d, booked);
                NumericUpDown workerMargin = Host.Field<NumericUpDown>(d, "numericUpDown"), productMargin = Host.Field<NumericUpDown>(d, "numericUpDown1");
                // the products' own margin reaches the other booking (mended fault 7)
                workerMargin.Value = 0; productMargin.Value = 3;
                // A product margin of 3 days spans the two-day gap, so this OK should report the
                // product overlap.
                Host.AnswerMessage(DialogResult.OK, msgs);
                Ok(d);
                // the technician's margin reaches the other deal's dates
                productMargin.Value = 0;
                ProductDialogTests.AddRow(d, "dataGridToolStrip1", "workerGrid", "leasingWorkerIdColumn", worker, "fromDateColumn", from, "toDatexColumn", to);
                workerMargin.Value = 3;
                Host.AnswerMessage(DialogResult.OK, msgs);
                Ok(d);
                // The dialog stays open after the refused OK; Cancel is confirmed with Yes.
                Host.AnswerMessage(DialogResult.Yes);
                Host.Field<Button>(d, "CancelBtn").PerformClick();
            });
            try
            {
                Host.Ui(() => Grid(b).RecInsert());
                // The four messages in the order of the four OK presses, each naming what failed.
                Assert.Equal(new[] { "Kötelező mező nincs kitöltve!", "Minimum egy termék megadása kötelező",
                    booked + " (Gyári szám: SN-" + booked + ") termék esetén időpont átfedésvan", worker + " munkatárs esetén időpont átfedésvan" }, msgs);
                // None of the attempts saved the deal.
                Assert.Equal(0, DealId(deal));
            }
            finally { Close(b); Drop(other); }
        }

        [Fact]
        public void TechniciansServicesTodosEventsAndChangeLogOfADeal()
        {
            Begin();
            int file = NewFile("TS");
            int pid = NewPartner(U("Partner"));
            string prod = U("Prod"), deal = U("Deal"), worker = U("Worker"), service = U("Service");
            int pr = NewProduct(prod);
            Host.Query("INSERT INTO LeasingWorker (Name) VALUES (@N)", "@N", worker);
            int wid = I(Host.Scalar("SELECT Id FROM LeasingWorker WHERE Name = @N", "@N", worker));
            // A service with unit 'óra' and unit price 1000.
            Host.Query("INSERT INTO LeasingServices (Name, MeasureSign, UnitPrice) VALUES (@N, 'óra', 1000)", "@N", service);
            int sid = I(Host.Scalar("SELECT Id FROM LeasingServices WHERE Name = @N", "@N", service));
            DateTime from = DateTime.Today.AddDays(360), to = from.AddDays(2);
            LeasingProjectBrowser b = OpenDeals(file);
            DateTime? infoFrom = null;
            List<string> failed = new List<string>();
            Answer("LeasingProjectDialog", d =>
            {
                FillHeader(d, deal, pid, from, to);
                PickProducts(d, prod);
                ProductDialogTests.AddRow(d, "dataGridToolStrip1", "workerGrid", "leasingWorkerIdColumn", worker, "fromDateColumn", from, "toDatexColumn", from.AddDays(1));
                // a service line with no service yet: the save fails and is rolled back, the dialog stays open
                ProductDialogTests.AddRow(d, "dataGridToolStrip", "Grid", "quantityColumn", 4m);
                // failed collects the message shown for the refused save.
                Host.AnswerMessage(DialogResult.OK, failed);
                Ok(d);
                // The service is chosen in the line's service column, so the next OK can save.
                Host.Pick(Host.Field<DataGridView>(d, "Grid"), Host.Field<DataGridViewColumn>(d, "leasingServiceIdColumn"), service);
                // occupancy check of the technicians for the rental period
                Answer("WorkerInfoDialog", wi => { infoFrom = Host.Field<DateTime?>(wi, "mFromDate"); wi.Close(); });
                Click(d, "checkWorkerBtn");
                Ok(d);
            });
            Host.Ui(() => Grid(b).RecInsert());
            int id = DealId(deal);
            try
            {
                // The occupancy check starts at the rental start.
                Assert.Equal(from, infoFrom);
                // the second OK stores the deal and its booking once (mended finds 12, 17)
                Assert.Single(failed);
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id", "@Id", id)));
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));
                DataRow wr = Host.Query("SELECT * FROM LeasingProjectWorker WHERE LeasingProjectId = @Id", "@Id", id).Rows[0];
                Assert.Equal(wid, I(wr["LeasingWorkerId"]));
                // The worker row keeps its own end date, one day after the start.
                Assert.Equal(from.AddDays(1), (DateTime)wr["ToDate"]);
                // The service line is stored with quantity 4 for this deal.
                Assert.Equal(4m, Convert.ToDecimal(Host.Scalar("SELECT Quantity FROM LeasingProjectServices WHERE LeasingProjectId = @Id AND LeasingServiceId = @S", "@Id", id, "@S", sid)));
                int avatar = I(Host.Scalar("SELECT AvatarId FROM LeasingProject WHERE Id = @Id", "@Id", id));

                // open again: to-do and event of the deal, then its change log
                List<string> todos = null, events = null; string log = null;
                Select(b, "nameColumn", deal);
                Answer("LeasingProjectDialog", d =>
                {
                    // The to-do answer is registered before RecInsert on the dialog's to-do grid
                    // opens its dialog.
                    Answer("TodoDialog", t => { Host.Find<TextBox>(t, "nameTextBox").Text = "Felhívni"; Host.Find<Button>(t, "okBtn").PerformClick(); });
                    Grid2(d, "todoBrowser").RecInsert();
                    Answer("EventDialog", e => { Host.Find<TextBox>(e, "descriptionTextBox").Text = "Megbeszélés"; Host.Find<Button>(e, "okBtn").PerformClick(); });
                    Grid2(d, "eventBrowser").RecInsert();
                    todos = Rows(Grid2(d, "todoBrowser"), "Name");
                    events = Rows(Grid2(d, "eventBrowser"), "Description");
                    // The change-log window's rows are joined into one string, then the window is
                    // closed.
                    Answer("EventHistory", h => { log = string.Join("|", Rows(Host.Find<DataGridView>(h, "grid"), null)); h.Close(); });
                    Host.Field<Cobra.Base.FormManager>(d, "formManager").PerformChangeLog();
                    Host.AnswerMessage(DialogResult.Yes);
                    Host.Field<Button>(d, "CancelBtn").PerformClick();
                });
                Host.Ui(() => Grid(b).RecOpen());
                // Waits up to two seconds for the nested answers to run.
                Host.WaitAnswered(2000);
                Assert.Equal(new[] { "Felhívni" }, todos);
                Assert.Equal(new[] { "Megbeszélés" }, events);
                // The to-do is stored under the deal's AvatarId.
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingTodo WHERE SrcAvatarId = @A", "@A", avatar)));
                Assert.Contains(deal, log);
            }
            finally { Close(b); Drop(id); }
        }

        /// <summary>
        /// Returns a named grid of a form other than its main Browser grid.
        /// </summary>
        static CBrowserGrid Grid2(Form f, string name) { return Host.Field<CBrowserGrid>(f, name); }

        static List<string> Rows(DataGridView g, string property)
        {
            // The grid's new row is skipped; with a null property all cells of a row are joined
            // with spaces, otherwise the bound row's field is read.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => property == null
                ? string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))
                : Convert.ToString(((DataRowView)r.DataBoundItem)[property])).ToList();
        }

        // ================= delivery check =================

        [Fact]
        public void DeliveryCheckListsOpensAndMarksCompletedOrFailed()
        {
            Begin();
            int file = NewFile("CD");
            int pid = NewPartner(U("Partner"));
            DateTime t = DateTime.Today;
            string outSoon = U("Out"), outLate = U("OutLate"), back = U("Back"), overdue = U("Overdue");
            int pr = NewProduct(U("Prod"));
            // outSoon starts in 3 days with status 1 and the product; outLate starts in 30 days;
            // back is delivered and ends in 2 days; overdue is delivered and ended yesterday.
            int[] ids = { NewDeal(file, outSoon, pid, t.AddDays(3), t.AddDays(9), 1, pr), NewDeal(file, outLate, pid, t.AddDays(30), t.AddDays(35), 0),
                NewDeal(file, back, pid, t.AddDays(-5), t.AddDays(2), 4), NewDeal(file, overdue, pid, t.AddDays(-9), t.AddDays(-1), 4) };
            CheckDelivery c = OpenFromMenu<CheckDelivery>("checkProductDeliveryBtn");
            Settle();
            try
            {
                // to deliver within 7 days (the default), then to collect, then the not returned ones
                Host.Ui(() => { Host.Field<RadioButton>(c, "outDeliveryRadioBtn").Checked = true; Grid(c).RecRefresh(); });
                Assert.Contains(outSoon, Column(c, "nameColumn"));
                Assert.DoesNotContain(outLate, Column(c, "nameColumn"));
                Assert.DoesNotContain(back, Column(c, "nameColumn"));
                Host.Ui(() => { Host.Field<RadioButton>(c, "backDeliveryRadioBtn").Checked = true; Grid(c).RecRefresh(); });
                Assert.Contains(back, Column(c, "nameColumn"));
                Assert.DoesNotContain(outSoon, Column(c, "nameColumn"));
                // With a one-day horizon the deal ending in 2 days drops out of the collection
                // list.
                Host.Ui(() => { Host.Field<NumericUpDown>(c, "numericUpDown").Value = 1; Grid(c).RecRefresh(); });
                Assert.DoesNotContain(back, Column(c, "nameColumn"));
                // The not-returned option should list the deal whose end has already passed.
                Host.Ui(() => Host.Field<CheckBox>(c, "undeliveredCheckBox").Checked = true);
                Host.Ui(() => Grid(c).RecRefresh());
                Assert.Contains(overdue, Column(c, "nameColumn"));
                Assert.DoesNotContain(back, Column(c, "nameColumn"));

                // open one read-only
                bool readOnly = false; string shown = null;
                Select(c, "nameColumn", overdue);
                Answer("LeasingProjectDialog", d => { readOnly = !Host.Field<Button>(d, "OkBtn").Visible; shown = Host.Field<Control>(d, "nameTextBox").Text; Host.Field<Button>(d, "CancelBtn").PerformClick(); });
                Host.Ui(() => Grid(c).RecOpen());
                Assert.True(readOnly);
                Assert.Equal(overdue, shown);

                // completed: status 2 with its event; the list no longer shows it
                Select(c, "nameColumn", overdue);
                Host.AnswerMessage(DialogResult.Yes);
                // The transaction probe and the event text, as in the status-change test.
                Answer("EventDialog", e => { c.Connection.BeginTransaction().Rollback(); Host.Find<TextBox>(e, "descriptionTextBox").Text = "visszahozva"; Host.Find<Button>(e, "okBtn").PerformClick(); });
                Host.AnswerMessage(DialogResult.OK);
                Host.Ui(() => Click(c, "closeProjectStatusBtn"));
                // Completion sets status 2, which drops the deal from the list.
                Assert.Equal(2, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", ids[3])));
                Assert.DoesNotContain(overdue, Column(c, "nameColumn"));

                // failed: status 3 for the deal and its bookings
                Host.Ui(() => { Host.Field<CheckBox>(c, "undeliveredCheckBox").Checked = false; Host.Field<RadioButton>(c, "outDeliveryRadioBtn").Checked = true; Host.Field<NumericUpDown>(c, "numericUpDown").Value = 7; Grid(c).RecRefresh(); });
                Select(c, "nameColumn", outSoon);
                Host.AnswerMessage(DialogResult.Yes);
                Answer("EventDialog", e => { c.Connection.BeginTransaction().Rollback(); Host.Find<TextBox>(e, "descriptionTextBox").Text = "elmaradt"; Host.Find<Button>(e, "okBtn").PerformClick(); });
                Host.AnswerMessage(DialogResult.OK);
                Host.Ui(() => Click(c, "ignoredProjectStatusBtn"));
                Assert.Equal(3, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", ids[0])));
                // Only outSoon books the product, so its booking shows the failed status.
                Assert.Equal(3, I(Host.Scalar("SELECT LeasingStatus FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));
                // The event is stored under this deal's AvatarId.
                Assert.Equal(1, I(Host.Scalar("SELECT COUNT(*) FROM LeasingEvent WHERE Description = 'elmaradt' AND SrcAvatarId = (SELECT AvatarId FROM LeasingProject WHERE Id = @Id)", "@Id", ids[0])));
                Assert.Empty(answerErrors);
            }
            finally { Close(c); Drop(ids); }
        }

        // ================= delivery notes =================

        [Fact]
        public void DomesticDeliveryNoteWithAndWithoutPricesSetsDelivered()
        {
            Begin();
            int file = NewFile("SZ");
            int pid = NewPartner(U("Partner"));
            string prod = U("Prod"), name = U("Deal");
            int pr = NewProduct(prod);
            // A distinctive fee that can be searched for in the printed text to tell whether
            // prices were printed.
            Host.Query("UPDATE LeasingProduct SET OperatingFee = 97531 WHERE Id = @Id", "@Id", pr);
            // Fixed dates so the printed range can be compared exactly.
            int id = NewDeal(file, name, pid, new DateTime(2027, 3, 1), new DateTime(2027, 3, 5), 1, pr);
            LeasingProjectBrowser b = OpenDeals(file);
            try
            {
                // preview with prices shows what was computed; cancel leaves the status
                string withPrice = null, without = null;
                Select(b, "nameColumn", name);
                Host.Ui(() => Host.Field<ToolStripCheckBox>(b, "withPriceCheckBox").Checked = true);
                // The preview's text is captured before Cancel; the text holds the report's
                // parameters.
                Answer("DeliveryNotePrint", p => { Host.Find<Button>(p, "PreviewBtn").PerformClick(); withPrice = Host.Field<RichTextBox>(p, "reportViewer").Text; Host.Find<Button>(p, "CancelBtn").PerformClick(); });
                Host.Ui(() => Click(b, "deliveryNoteBtn"));
                Assert.Contains(prod, withPrice);
                Assert.Contains("97531", withPrice);
                Assert.Contains("param_price = 1", withPrice);
                // The range uses ToShortDateString, so the expected text follows the current
                // culture.
                Assert.Contains("param_range = " + new DateTime(2027, 3, 1).ToShortDateString() + " - " + new DateTime(2027, 3, 5).ToShortDateString(), withPrice);
                // Cancelling the preview leaves the status at 1.
                Assert.Equal(1, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", id)));

                // without prices, printed: the printer's file; OK sets the deal to delivered (with its event)
                string printer = null;
                Host.Ui(() => Host.Field<ToolStripCheckBox>(b, "withPriceCheckBox").Checked = false);
                Answer("DeliveryNotePrint", p =>
                {
                    // The printed output is read from a file named after the chosen printer in the
                    // folder LEASING_PRINT_DIR.
                    printer = Host.Field<ComboBox>(p, "printerCombo").Text;
                    // The event answer and the message answer are registered before PrintBtn is
                    // pressed.
                    Answer("EventDialog", e => { Host.Find<TextBox>(e, "descriptionTextBox").Text = "kiszállítva"; Host.Find<Button>(e, "okBtn").PerformClick(); });
                    Host.AnswerMessage(DialogResult.OK);
                    Host.Find<Button>(p, "PrintBtn").PerformClick();
                });
                Host.Ui(() => Click(b, "deliveryNoteBtn"));
                // Waits up to three seconds for the queued answers to run.
                Host.WaitAnswered(3000);
                without = System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.GetEnvironmentVariable("LEASING_PRINT_DIR"), printer + ".txt"));
                Assert.Contains(prod, without);
                Assert.Contains("param_price = 0", without);
                Assert.DoesNotContain("97531", without);
                // Printing set the deal and its booking to delivered, status 4.
                Assert.Equal(4, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", id)));
                Assert.Equal(4, I(Host.Scalar("SELECT LeasingStatus FROM LeasingCalendar WHERE LeasingProductId = @P", "@P", pr)));
                Assert.Empty(answerErrors);
            }
            finally { Close(b); Drop(id); }
        }

        [Fact]
        public void InternationalDeliveryNoteShowsItsParametersAndSetsDelivered()
        {
            Begin();
            int file = NewFile("EK");
            int pid = NewPartner(U("Partner"));
            string prod = U("Prod"), name = U("Deal");
            int pr = NewProduct(prod);
            // Status 0 with one product, rented from 1 to 3 April 2027.
            int id = NewDeal(file, name, pid, new DateTime(2027, 4, 1), new DateTime(2027, 4, 3), 0, pr);
            LeasingProjectBrowser b = OpenDeals(file);
            try
            {
                string text = null, printer = null;
                Select(b, "nameColumn", name);
                Answer("PrintIternationalDelivery", p =>
                {
                    // Issue date, currency, destination, vehicle and CMR numbers, each expected as
                    // a report parameter.
                    Type(Host.Field<Control>(p, "issuedDateEdit"), new DateTime(2027, 3, 30));
                    Host.Field<ComboBox>(p, "devizaCombo").Text = "EUR";
                    Host.Field<TextBox>(p, "destCountryTextBox").Text = "Ausztria";
                    Host.Field<TextBox>(p, "vanNrTextBox").Text = "ABC-123";
                    Host.Field<TextBox>(p, "cmrNrTextBox").Text = "CMR-77";
                    Host.Find<Button>(p, "PreviewBtn").PerformClick();
                    text = Host.Field<RichTextBox>(p, "reportViewer").Text;
                    printer = Host.Field<ComboBox>(p, "printerCombo").Text;
                    Answer("EventDialog", e => { Host.Find<TextBox>(e, "descriptionTextBox").Text = "EKÁER"; Host.Find<Button>(e, "okBtn").PerformClick(); });
                    Host.AnswerMessage(DialogResult.OK);
                    Host.Find<Button>(p, "PrintBtn").PerformClick();
                });
                Host.Ui(() => Click(b, "internationalDeliveryBtn"));
                Host.WaitAnswered(3000);
                foreach (string part in new[] { "param_dest_country = Ausztria", "param_van_license = ABC-123", "param_cmr = CMR-77",
                    "param_issuedate = " + new DateTime(2027, 3, 30).ToShortDateString(), prod })
                    Assert.Contains(part, text);
                // The printed file carries the same parameters as the preview.
                Assert.Contains("param_cmr = CMR-77", System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.GetEnvironmentVariable("LEASING_PRINT_DIR"), printer + ".txt")));
                // Printing the international note also sets status 4.
                Assert.Equal(4, I(Host.Scalar("SELECT Status FROM LeasingProject WHERE Id = @Id", "@Id", id)));
                Assert.Empty(answerErrors);
            }
            finally { Close(b); Drop(id); }
        }
    }
}
