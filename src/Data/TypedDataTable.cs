using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Leasing.Data
{
    /// <summary>
    /// A typed DataSet tábláinak közös része: oszlopok felvétele, indexelő, sorok felsorolása,
    /// a típusos sor létrehozása. Az oszlopokat és a sorok mezőit név szerint éri el, így a
    /// Clone/Copy/GetChanges által készített példányokon is működik.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TypedDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected TypedDataTable(string tableName) : base(tableName)
        {
        }

        /// <summary>Oszlop felvétele; az "Id" nevű int oszlop (ha key) a kulcs, -1-től lefelé számozva.</summary>
        protected DataColumn AddColumn(string name, Type type)
        {
            return Columns.Add(name, type);
        }

        protected void SetKey(string name)
        {
            DataColumn column = Columns[name];
            if (column.DataType == typeof(int))
            {
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
            }
            column.AllowDBNull = false;
            PrimaryKey = new DataColumn[] { column };
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
        }

        protected override DataTable CreateInstance()
        {
            return (DataTable)Activator.CreateInstance(GetType());
        }

        public IEnumerator<TRow> GetEnumerator()
        {
            foreach (DataRow row in Rows)
                yield return (TRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A typed DataSet sorainak közös része: típusos olvasás (DBNull esetén StrongTypingException).</summary>
    public abstract class TypedDataRow : DataRow
    {
        protected TypedDataRow(DataRowBuilder builder) : base(builder)
        {
        }

        protected T Get<T>(string column)
        {
            object value = this[column];
            if (value is DBNull)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        protected void Set(string column, object value)
        {
            this[column] = value ?? DBNull.Value;
        }
    }
}
