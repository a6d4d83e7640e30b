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
        static int seq;
        static string U(string s) { return s + "-" + DateTime.Now.Ticks % 100000000 + "-" + (++seq); }
        static int I(object o) { return Convert.ToInt32(o); }
        static void Log(string s) { System.IO.File.AppendAllText("/tmp/deals.log", DateTime.Now.ToString("HH:mm:ss.fff ") + s + "\n"); }

        // ---- data the tests need (plain inserts where the test is not about creating them) ----

        static int NewFile(string sign, int counter = 1, int digits = 4, int year = 26)
        {
            string name = U("Áll");
            Host.Query("INSERT INTO LeasingFile (Name, VoucherSign, Digits, YearNum, CurrentCounter) VALUES (@N, @S, @D, @Y, @C)",
                "@N", name, "@S", sign, "@D", digits, "@Y", year, "@C", counter);
            return I(Host.Scalar("SELECT Id FROM LeasingFile WHERE Name = @N", "@N", name));
        }

        static int NewPartner(string name)
        {
            Host.Query("INSERT INTO Partner (Name) VALUES (@N)", "@N", name);
            return I(Host.Scalar("SELECT MAX(Id) FROM Partner WHERE Name = @N", "@N", name));
        }

        static int NewProduct(string name, decimal weight = 0, decimal x = 0, decimal y = 0, decimal z = 0)
        {
            Host.Query("INSERT INTO LeasingProduct (Name, Identifier, SerialNumber, Weight, SizeX, SizeY, SizeZ) VALUES (@N, @N, @S, @W, @X, @Y, @Z)",
                "@N", name, "@S", "SN-" + name, "@W", weight, "@X", x, "@Y", y, "@Z", z);
            return I(Host.Scalar("SELECT Id FROM LeasingProduct WHERE Name = @N", "@N", name));
        }

        static int NewAux(string name)
        {
            Host.Query("INSERT INTO LeasingProductAux (Name) VALUES (@N)", "@N", name);
            return I(Host.Scalar("SELECT Id FROM LeasingProductAux WHERE Name = @N", "@N", name));
        }

        /// <summary>A deal with its product bookings, as the deal dialog stores it.</summary>
        static int NewDeal(int fileId, string name, int partnerId, DateTime from, DateTime to, int status, params int[] products)
        {
            Host.Query("INSERT INTO LeasingProject (LeasingFileId, Name, VoucherNum, ProjectDate, PartnerId, StartDate, Enddate, OperatingStartDate, OperatingEndDate, Status, IsCurrency) " +
                "VALUES (@F, @N, @N, @D, @P, @S, @E, @S, @E, @St, 0)", "@F", fileId, "@N", name, "@D", DateTime.Today, "@P", partnerId,
                "@S", from, "@E", to, "@St", status);
            int id = I(Host.Scalar("SELECT Id FROM LeasingProject WHERE Name = @N", "@N", name));
            foreach (int p in products)
            {
                Host.Query("INSERT INTO LeasingCalendar (LeasingProductId, PartnerId, StartDate, EndDate, OperatingStartDate, OperatingEndDate, LeasingStatus) VALUES (@Pr, @P, @S, @E, @S, @E, @St)",
                    "@Pr", p, "@P", partnerId, "@S", from, "@E", to, "@St", status);
                Host.Query("INSERT INTO LeasingProjectLeasingCalendar (LeasingProjectId, LeasingCalendarId) VALUES (@Pj, (SELECT MAX(Id) FROM LeasingCalendar WHERE LeasingProductId = @Pr))",
                    "@Pj", id, "@Pr", p);
            }
            return id;
        }

        /// <summary>Deals made by a test are removed afterwards, so the demo limit leaves room for the others.</summary>
        static void Drop(params int[] dealIds)
        {
            foreach (int id in dealIds)
            {
                Host.Query("DELETE FROM LeasingCalendar WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id)", "@Id", id);
                Host.Query("DELETE FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @Id", "@Id", id);
                Host.Query("DELETE FROM LeasingProject WHERE Id = @Id", "@Id", id);
            }
        }

        static int DealId(string name)
        {
            object o = Host.Scalar("SELECT Id FROM LeasingProject WHERE Name = @N", "@N", name);
            return o == null ? 0 : I(o);
        }

        // ---- driving the forms ----

        static readonly List<string> answerErrors = new List<string>();

        /// <summary>Host.Answer, but a failing answer closes its dialog (the test then fails, not hangs).</summary>
        static void Answer(string form, Action<Form> act)
        {
            Host.Answer(form, f =>
            {
                try { act(f); }
                catch (Exception ex)
                {
                    answerErrors.Add(form + ": " + ex);
                    Log(form + ": " + ex);
                    f.DialogResult = DialogResult.Abort;
                    f.Close();
                }
            });
        }

        static T OpenFromMenu<T>(string menuItem) where T : Form
        {
            return Host.Ui(() =>
            {
                Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick();
                Application.DoEvents();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static void Settle()
        {
            Host.Ui(() => Application.DoEvents());
            System.Threading.Thread.Sleep(200);
            Host.Ui(() => Application.DoEvents());
        }

        static void Close(Form f)
        {
            Host.Ui(() => { f.Close(); f.Dispose(); });
        }

        /// <summary>The deal browser on the given file, showing all statuses.</summary>
        static LeasingProjectBrowser OpenDeals(int fileId)
        {
            // with several files none is chosen, and the first refresh warns about it
            bool warns = I(Host.Scalar("SELECT COUNT(*) FROM LeasingFile")) != 1;
            if (warns) Host.AnswerMessage(DialogResult.OK);
            LeasingProjectBrowser b = OpenFromMenu<LeasingProjectBrowser>("LeasingProjectBtn");
            if (warns) Host.WaitAnswered();
            Settle();
            Host.Ui(() =>
            {
                Host.Field<RadioButton>(b, "AllRadioBtn").Checked = true;
                Host.Field<CComboBox>(b, "leasingFileCombo").SelectedValue = fileId;
                Grid(b).RecRefresh();
            });
            return b;
        }

        static CBrowserGrid Grid(Form f)
        {
            return Host.Field<CBrowserGrid>(f, "Browser");
        }

        static List<string> Column(Form f, string column)
        {
            return Host.Ui(() => Grid(f).Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[Host.Field<DataGridViewColumn>(f, column).Index].Value)).ToList());
        }

        static void Select(Form f, string column, string value)
        {
            Host.Ui(() => SelectRow(f, column, value));
        }

        /// <summary>A click on the row whose cell holds the value (on the UI thread).</summary>
        static void SelectRow(Form f, string column, string value)
        {
            CBrowserGrid g = Grid(f);
            int k = Host.Field<DataGridViewColumn>(f, column).Index;
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[k].Value) == value);
            g.CurrentCell = row.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        /// <summary>A value typed into a bound edit and the box left (the binding writes it).</summary>
        static void Type(Control c, object value)
        {
            if (c is ValueEdit) ((ValueEdit)c).Value = value;
            else if (c is LookupEdit) ((LookupEdit)c).Value = value;
            else c.Text = Convert.ToString(value);
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>A click on a button or toolbar/menu item of the form.</summary>
        static void Click(object owner, string name)
        {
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
            List<string> listed = new List<string>();
            Answer("SelectProductBrowser", s =>
            {
                Grid(s).RecRefresh();
                CBrowserGrid g = Grid(s);
                int nk = Host.Field<DataGridViewColumn>(s, "nameColumn").Index;
                int ck = Host.Field<DataGridViewColumn>(s, "checkedColumn").Index;
                foreach (DataGridViewRow r in g.Rows)
                {
                    string n = Convert.ToString(r.Cells[nk].Value);
                    listed.Add(n);
                    if (names.Contains(n)) r.Cells[ck].Value = true;
                }
                g.EndEdit();
                Ok(s);
            });
            Click(d, "selectProductBtn");
            return listed;
        }

        static List<string> ProductRows(Form d)
        {
            return Host.Field<LeasingProjectDataSet>(d, "leasingProjectDataSet").LeasingProduct.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted).Select(r => r["Name"] + ":" + r["Ordering"] + ":" + r["Quantity"]).ToList();
        }

        // ================= file browser =================

        [Fact]
        public void FileBrowserNewEditDeleteRefreshAndPick()
        {
            Host.Start();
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
            Log("L215");
            Host.Ui(() => Grid(b).RecInsert());
            Assert.Contains(name, Column(b, "nameColumn"));
            DataRow row = Host.Query("SELECT * FROM LeasingFile WHERE Name = @N", "@N", name).Rows[0];
            Assert.Equal("TF", row["VoucherSign"]);
            Assert.Equal(3, I(row["Digits"]));
            Assert.Equal(5, I(row["CurrentCounter"]));
            Assert.Equal(DateTime.Today.Year, I(row["YearNum"]));

            // edit: the dialog shows the stored values, the new name is saved
            string shownSign = null;
            Select(b, "nameColumn", name);
            Answer("LeasingFileDialog", d =>
            {
                shownSign = Host.Find<TextBox>(d, "voucherSignTextBox").Text;
                Host.Find<TextBox>(d, "nameTextBox").Text = renamed;
                Host.Find<Button>(d, "okBtn").PerformClick();
            });
            Log("L232");
            Host.Ui(() => Grid(b).RecOpen());
            Assert.Equal("TF", shownSign);
            Assert.Contains(renamed, Column(b, "nameColumn"));

            // an empty name is refused with its message, the dialog stays open
            List<string> msgs = new List<string>();
            Answer("LeasingFileDialog", d =>
            {
                Host.AnswerMessage(DialogResult.OK, msgs);
                Host.Find<TextBox>(d, "nameTextBox").Text = " ";
                Host.Find<Button>(d, "okBtn").PerformClick();
                Host.Find<Button>(d, "cancelBtn").PerformClick();
            });
            Log("L245");
            Host.Ui(() => Grid(b).RecOpen());
            Assert.Contains("A megnevezés kitöltése kötelező!", msgs);

            // refresh shows a file added elsewhere
            string other = U("FileOther");
            Host.Query("INSERT INTO LeasingFile (Name, VoucherSign, Digits, YearNum, CurrentCounter) VALUES (@N, 'O', 4, 26, 1)", "@N", other);
            Log("L251");
            Host.Ui(() => Grid(b).RecRefresh());
            Assert.Contains(other, Column(b, "nameColumn"));

            // delete (confirmed)
            Select(b, "nameColumn", renamed);
            Host.AnswerMessage(DialogResult.Yes);
            Log("L257");
            Host.Ui(() => Grid(b).RecDelete());
            Assert.DoesNotContain(renamed, Column(b, "nameColumn"));
            Assert.Equal(0, I(Host.Scalar("SELECT COUNT(*) FROM LeasingFile WHERE Name = @N", "@N", renamed)));
            Close(b);

            // pick: in select mode a double click (RecSelect) closes with OK
            LeasingFileBrowser pick = Host.Ui(() => new LeasingFileBrowser());
            Answer("LeasingFileBrowser", p =>
            {
                SelectRow(p, "nameColumn", other);
                Grid(p).RecChoose();
            });
            Assert.Equal(DialogResult.OK, Host.Ui(() => pick.SafeShowDialog()));
            Host.Ui(() => pick.Dispose());
        }

        // ================= new deal =================

        [Fact]
        public void NewDealInFileTakesVoucherNumberFromCounter()
        {
            Host.Start();
            int file = NewFile("UG", 7, 4, 26);
            string partner = U("Partner"), prod = U("Prod"), deal = U("Deal");
            int pid = NewPartner(partner);
            NewProduct(prod, 12.5m, 100, 100, 100);
            DateTime from = DateTime.Today.AddDays(200), to = from.AddDays(5);
            LeasingProjectBrowser b = OpenDeals(file);
            List<string> listed = null;
            List<string> dbg = new List<string>();
            Answer("LeasingProjectDialog", d =>
            {
                Log("dlg");
                FillHeader(d, deal, pid, from, to);
                Log("filled");
                listed = PickProducts(d, prod);
                Log("picked " + string.Join(",", listed));
                Host.AnswerMessage(DialogResult.OK, dbg);
                Ok(d);
                Log("ok " + string.Join("|", dbg));
            });
            Log("L292");
            Host.Ui(() => Grid(b).RecInsert());
            int id = DealId(deal);
            try
            {
                Assert.Contains(prod, listed);
                Assert.NotEqual(0, id);
                DataRow r = Host.Query("SELECT * FROM LeasingProject WHERE Id = @Id", "@Id", id).Rows[0];
                Assert.Equal("UG-0007/26", r["VoucherNum"]);
                Assert.Equal(8, I(Host.Scalar("SELECT CurrentCounter FROM LeasingFile WHERE Id = @Id", "@Id", file)));
                Assert.Equal(pid, I(r["PartnerId"]));
                Assert.Equal(from, (DateTime)r["StartDate"]);
                Assert.Equal(to, (DateTime)r["Enddate"]);
                Assert.Equal(DateTime.Today, (DateTime)r["ProjectDate"]);
                // the product is booked for the period through the link table
                DataTable cal = Host.Query("SELECT C.* FROM LeasingCalendar C JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id WHERE L.LeasingProjectId = @Id", "@Id", id);
                Assert.Equal(1, cal.Rows.Count);
                Assert.Equal(from, (DateTime)cal.Rows[0]["StartDate"]);
                Assert.Contains("UG-0007/26", Column(b, "voucherNumColumn"));
            }
            finally { Close(b); Drop(id); }
        }
    }
}
