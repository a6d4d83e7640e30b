// Stand-in for the maker's helper library (Clicxoft.Util): the extra data ("egyedi adat") field
// definitions browser (ExtraData) and the control that edits a record's extra data values
// (ExtraDataValue, keyed by the record's AvatarId).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Clicxoft.Util
{
    /// <summary>
    /// Extra data fields of one table type (ExtraData.TableTypeId: 11 = partners, 15 = products):
    /// name, data type (0 text, 1 number, 2 date, 3 yes/no), IsCategory.
    /// </summary>
    public class ExtraDataBrowser : TableEditorForm
    {
        private readonly int tableTypeId;
        private bool isCategory;

        public ExtraDataBrowser(int tableTypeId)
        {
            this.tableTypeId = tableTypeId;
            SetTable(tableTypeId == 11 ? "Partner egyedi adatok" : "Egyedi adatok", "ExtraData", "TableTypeId = @TableTypeId", "Id",
                new string[] { "TableTypeId", "Name", "DataType", "IsCategory" }, "@TableTypeId", tableTypeId);
            TextColumn(Grid, "Name", "Megnevezés", 250);
            DataTable types = new DataTable();
            types.Columns.Add("Id", typeof(int));
            types.Columns.Add("Name", typeof(string));
            types.Rows.Add(0, "Szöveg");
            types.Rows.Add(1, "Szám");
            types.Rows.Add(2, "Dátum");
            types.Rows.Add(3, "Igen/nem");
            ComboColumn(Grid, "DataType", "Típus", 100, types);
            CheckColumn(Grid, "IsCategory", "Kategória", 70);
            Width = 520;
        }

        /// <summary>Default of IsCategory for new fields.</summary>
        public bool IsCategory
        {
            set { isCategory = value; }
        }

        internal override void FillData(SqlConnection cn)
        {
            base.FillData(cn);
            Main.Table.Columns["TableTypeId"].DefaultValue = tableTypeId;
            Main.Table.Columns["DataType"].DefaultValue = 0;
            Main.Table.Columns["IsCategory"].DefaultValue = isCategory;
        }
    }

    /// <summary>
    /// The extra data fields of a table type with the record's values: one captioned editor per
    /// ExtraData row (a check box for yes/no fields, a text box otherwise, named "extraData" + Id).
    /// </summary>
    public class ExtraDataControl : UserControl
    {
        private sealed class Field
        {
            internal int Id;
            internal int DataType;
            internal Control Editor;
            internal string Original;
        }

        private readonly List<Field> fields = new List<Field>();

        public ExtraDataControl()
        {
            AutoScroll = true;
        }

        /// <summary>Shows the fields of the table type with the values of the avatar (0 = new record, empty values).</summary>
        public void LoadData(int avatarId, int tableTypeId, int categoryId, SqlConnection connection, int width)
        {
            SuspendLayout();
            fields.Clear();
            while (Controls.Count > 0) Controls[0].Dispose();
            DataTable defs = FormsDb.Query(connection, null,
                "SELECT Id, Name, DataType FROM ExtraData WHERE TableTypeId = @TableTypeId ORDER BY Id", "@TableTypeId", tableTypeId);
            DataTable values = FormsDb.Query(connection, null,
                "SELECT ExtraDataId, Value FROM ExtraDataValue WHERE AvatarId = @AvatarId", "@AvatarId", avatarId);
            int y = 4;
            int editorWidth = Math.Max(80, (width > 0 ? width : Width) - 170);
            foreach (DataRow d in defs.Rows)
            {
                Field f = new Field();
                f.Id = (int)d["Id"];
                f.DataType = (int)d["DataType"];
                f.Original = string.Empty;
                foreach (DataRow v in values.Rows)
                    if ((int)v["ExtraDataId"] == f.Id && !v.IsNull("Value")) f.Original = (string)v["Value"];
                Label l = new Label();
                l.Text = (string)d["Name"];
                l.SetBounds(4, y + 3, 150, 20);
                Controls.Add(l);
                if (f.DataType == 3)
                {
                    CheckBox c = new CheckBox();
                    c.Checked = f.Original == "1";
                    f.Editor = c;
                }
                else
                {
                    TextBox t = new TextBox();
                    t.Text = f.Original;
                    f.Editor = t;
                }
                f.Editor.Name = "extraData" + f.Id;
                f.Editor.SetBounds(160, y, editorWidth, 21);
                Controls.Add(f.Editor);
                fields.Add(f);
                y += 26;
            }
            ResumeLayout();
        }

        private static string ValueOf(Field f)
        {
            CheckBox c = f.Editor as CheckBox;
            if (c != null) return c.Checked ? "1" : (f.Original.Length == 0 ? "" : "0");
            string text = f.Editor.Text.Trim();
            if (text == f.Original || text.Length == 0) return text;
            if (f.DataType == 1)
            {
                // numbers are stored in invariant form, so the queries can CAST them to decimal
                // "10,5" is read with a decimal comma whatever the culture
                decimal d;
                string s = text.IndexOf(',') >= 0 && text.IndexOf('.') < 0 ? text.Replace(',', '.') : text;
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                    || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    return d.ToString(CultureInfo.InvariantCulture);
            }
            if (f.DataType == 2)
            {
                DateTime d;
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d.ToString("yyyy-MM-dd");
            }
            return text;
        }

        public bool HasChanges()
        {
            foreach (Field f in fields)
                if (ValueOf(f) != f.Original) return true;
            return false;
        }

        /// <summary>Writes the changed values of the avatar inside the caller's transaction.</summary>
        public void SaveData(int avatarId, SqlConnection connection, SqlTransaction transaction)
        {
            foreach (Field f in fields)
            {
                string value = ValueOf(f);
                if (value == f.Original) continue;
                object v = value.Length == 0 ? (object)DBNull.Value : value;
                if (FormsDb.Execute(connection, transaction, "UPDATE ExtraDataValue SET Value = @Value WHERE ExtraDataId = @ExtraDataId AND AvatarId = @AvatarId",
                    "@Value", v, "@ExtraDataId", f.Id, "@AvatarId", avatarId) == 0)
                    FormsDb.Execute(connection, transaction, "INSERT INTO ExtraDataValue (ExtraDataId, AvatarId, Value) VALUES (@ExtraDataId, @AvatarId, @Value)",
                        "@ExtraDataId", f.Id, "@AvatarId", avatarId, "@Value", v);
                f.Original = value;
            }
        }
    }
}
