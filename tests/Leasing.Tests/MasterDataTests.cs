/*
 * Drives the shared master-data form through the main window's menu for nine tables and checks the
 * database afterwards. Open registers a handler for the named form, clicks the menu item on the UI
 * thread, and returns the form's dialog result once the handler has run. AddRows, Type and RowOf
 * act on the form's "Browser" grid the way a user would, and Click presses its buttons. Every name
 * a test writes ends with the class-wide Suffix, so the SQL checks use LIKE to find only the rows
 * of the current run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>
    /// The master data forms of the Törzsadatok and Termékek menus (one shared base form on eight
    /// tables): add, edit, delete, saved with "Rendben" (OK); the rules the base form keeps.
    /// </summary>
    public class MasterDataTests
    {
        /// <summary>
        /// Six hex characters of a new Guid, fixed for the whole test class, so every test in one
        /// run uses the same tag.
        /// </summary>
        static readonly string Suffix = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>Opens the form from its menu item; the action works in it. Returns the dialog result.</summary>
        internal static DialogResult Open(string menuItem, string formName, Action<Form> act)
        {
            // The handler runs inside the form, so an exception is kept here and rethrown after
            // the menu click returns, instead of escaping on the UI side.
            Exception error = null;
            DialogResult result = DialogResult.None;
            Host.Answer(formName, f =>
            {
                try { act(f); }
                catch (Exception ex) { error = ex; }
                // The result is read before the form is closed, so an action that ends with
                // "Rendben" or "Mégsem" reports OK or Cancel rather than the result of the forced
                // close below.
                result = f.DialogResult;
                // An action that did not close the form would leave it open and block the menu
                // click from returning, so it is closed here.
                if (f.Visible) f.Close();
            });
            Host.Ui(() => Host.Field<ToolStripMenuItem>(Host.Frame, menuItem).PerformClick());
            if (error != null) throw new Exception("in " + formName + ": " + error.Message, error);
            return result;
        }

        /// <summary>Types a value into a grid cell as a user does (select, edit, leave).</summary>
        internal static void Type(DataGridView grid, int row, string column, string text)
        {
            // The target cell is made current before editing; BeginEdit(true) selects its whole
            // text so the typed value replaces it, and EndEdit commits it to the row as leaving
            // the cell would.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// Finds the first row whose displayed text in the column equals the text, comparing
        /// FormattedValue rather than Value; returns -1 when no row matches.
        /// </summary>
        internal static int RowOf(DataGridView grid, string column, string text)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (Convert.ToString(grid.Rows[i].Cells[column].FormattedValue) == text) return i;
            return -1;
        }

        internal static void Click(Form f, string button)
        {
            Host.Find<Button>(f, button).PerformClick();
        }

        /// <summary>Adds rows with "Új" and fills their cells (column name → text), then "Rendben".</summary>
        static void AddRows(Form f, params Dictionary<string, string>[] rows)
        {
            // Every row is added in the same form session, and the table is saved only once, when
            // "Rendben" is pressed after the last row.
            DataGridView grid = Host.Find<DataGridView>(f, "Browser");
            foreach (Dictionary<string, string> values in rows)
            {
                Click(f, "newBtn");
                // After "Új" the current cell sits on the new row, so its index is where the
                // values of this dictionary go.
                int i = grid.CurrentCell.RowIndex;
                foreach (KeyValuePair<string, string> v in values) Type(grid, i, v.Key, v.Value);
            }
            Click(f, "okBtn");
        }

        static Dictionary<string, string> Cells(params string[] pairs)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Reads the arguments as name/value pairs: Cells("a", "1", "b", "2") gives {a: "1", b:
            // "2"}; a later pair with the same name overwrites an earlier one.
            for (int i = 0; i < pairs.Length; i += 2) d[pairs[i]] = pairs[i + 1];
            return d;
        }

        [Fact]
        public void ServicesFormAddsTwoEditsOneDeletesOneAndReturnsOk()
        {
            Host.Start();
            string a = "Szállítás " + Suffix, b = "Szerelés " + Suffix;
            DialogResult r = Open("LeasingServicesBtn", "LeasingServicesForm", f => AddRows(f,
                Cells("nameColumn", a, "measureSignColumn", "km", "unitPriceColumn", "150"),
                Cells("nameColumn", b, "measureSignColumn", "óra", "unitPriceColumn", "8000")));
            Assert.Equal(DialogResult.OK, r);
            // The pattern "%" + Suffix matches names ending in the tag, which both new names do;
            // ORDER BY Id returns them in insertion order.
            DataTable t = Host.Query("SELECT Name, MeasureSign, UnitPrice FROM LeasingServices WHERE Name LIKE @S ORDER BY Id", "@S", "%" + Suffix);
            // Unit prices are formatted with two decimals in the invariant culture, so 150 is
            // compared as "150.00" whatever the machine culture is.
            Assert.Equal(new[] { a + "|km|150.00", b + "|óra|8000.00" },
                t.Rows.Cast<DataRow>().Select(x => x[0] + "|" + x[1] + "|" + ((decimal)x[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));

            // reopened: both rows are listed; edit the first, delete the second
            List<string> shown = new List<string>();
            r = Open("LeasingServicesBtn", "LeasingServicesForm", f =>
            {
                DataGridView grid = Host.Find<DataGridView>(f, "Browser");
                shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells["nameColumn"].Value)));
                // The price is typed before the name because RowOf looks the row up by its old
                // name; after the rename the second lookup would return -1.
                Type(grid, RowOf(grid, "nameColumn", a), "unitPriceColumn", "175");
                Type(grid, RowOf(grid, "nameColumn", a), "nameColumn", a + " 2");
                // Making a cell of b's row current selects the row that "deleteBtn" removes.
                grid.CurrentCell = grid.Rows[RowOf(grid, "nameColumn", b)].Cells["nameColumn"];
                Click(f, "deleteBtn");
                Click(f, "okBtn");
            });
            Assert.Equal(DialogResult.OK, r);
            Assert.Contains(a, shown);
            Assert.Contains(b, shown);
            // The pattern now has a trailing % because the edited name ends in " 2" after the tag.
            t = Host.Query("SELECT Name, UnitPrice FROM LeasingServices WHERE Name LIKE @S", "@S", "%" + Suffix + "%");
            Assert.Single(t.Rows);
            Assert.Equal(a + " 2", t.Rows[0][0]);
            Assert.Equal(175m, (decimal)t.Rows[0][1]);
        }

        /// <summary>The other seven forms: their table and columns through the same path.</summary>
        [Theory]
        [InlineData("LeasingCategoryBtn", "LeasingCategoryForm", "LeasingCategory")]
        [InlineData("ProductTypeBtn", "ProductTypeForm", "LeasingProductType")]
        [InlineData("OutOrderTypeBtn", "OutOrderTypeForm", "LeasingOutOrderType")]
        [InlineData("WorkersBtn", "WorkerForm", "LeasingWorker")]
        [InlineData("EventCategoryBtn", "CategoryForm", "LeasingEventCategory")]
        [InlineData("ManufacturerBtn", "ManufacturerForm", "LeasingManufacturer")]
        [InlineData("PoductAuxBtn", "ProductItemForm", "LeasingProductAux")]
        public void MasterFormAddsEditsAndDeletesInItsTable(string menuItem, string form, string table)
        {
            Host.Start();
            string a = form + " A " + Suffix, b = form + " B " + Suffix;
            // Only the worker form has title, phone and e-mail columns, so its first row fills
            // them and the check at the end reads them back.
            bool worker = table == "LeasingWorker";
            Assert.Equal(DialogResult.OK, Open(menuItem, form, f => AddRows(f,
                worker ? Cells("nameColumn", a, "titleColumn", "technikus", "phoneColumn", "+36 1 234", "emailColumn", "a@x.hu") : Cells("nameColumn", a),
                Cells("nameColumn", b))));
            Assert.Equal(DialogResult.OK, Open(menuItem, form, f =>
            {
                DataGridView grid = Host.Find<DataGridView>(f, "Browser");
                Type(grid, RowOf(grid, "nameColumn", a), "nameColumn", a + " 2");
                grid.CurrentCell = grid.Rows[RowOf(grid, "nameColumn", b)].Cells["nameColumn"];
                Click(f, "deleteBtn");
                Click(f, "okBtn");
            }));
            // The table name comes from the test data, not from user input; SELECT * is used
            // because the column set differs between tables.
            DataTable t = Host.Query("SELECT * FROM " + table + " WHERE Name LIKE @S", "@S", "%" + Suffix + "%");
            Assert.Single(t.Rows);
            Assert.Equal(a + " 2", t.Rows[0]["Name"]);
            // The three worker fields are joined with "|" so a single assertion compares all of
            // them.
            if (worker) Assert.Equal("technikus|+36 1 234|a@x.hu", t.Rows[0]["Title"] + "|" + t.Rows[0]["Phone"] + "|" + t.Rows[0]["Email"]);
        }

        [Fact]
        public void RowWithoutNameIsRefusedAndCancelDiscardsTheRows()
        {
            Host.Start();
            string name = "Mégsem " + Suffix;
            List<string> messages = new List<string>();
            bool stayedOpen = false;
            // The first new row has a name and the second has only a title, so saving must be
            // refused because of the second row.
            DialogResult r = Open("WorkersBtn", "WorkerForm", f =>
            {
                DataGridView grid = Host.Find<DataGridView>(f, "Browser");
                Click(f, "newBtn");
                Type(grid, grid.CurrentCell.RowIndex, "nameColumn", name);
                Click(f, "newBtn");
                Type(grid, grid.CurrentCell.RowIndex, "titleColumn", "névtelen " + Suffix);
                // The message answer is registered before "Rendben" is pressed, so the warning box
                // gets OK and its text is recorded in messages.
                Host.AnswerMessage(DialogResult.OK, messages);
                Click(f, "okBtn");
                // A refused save must leave the form visible without an OK result; this is read
                // before "Mégsem" closes it.
                stayedOpen = f.Visible && f.DialogResult != DialogResult.OK;
                Click(f, "cancelBtn");
            });
            Assert.Equal(DialogResult.Cancel, r);
            Assert.True(stayedOpen);
            Assert.Contains(messages, m => m.Contains("\"Név\"") && m.Contains("kötelező"));
            // Neither row may be in the table: the named row must not be saved separately from the
            // refused one.
            Assert.Equal(0, Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingWorker WHERE Name = @N OR Title = @T", "@N", name, "@T", "névtelen " + Suffix)));
        }
    }
}
