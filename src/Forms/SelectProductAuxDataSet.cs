/*
 * A typed DataSet with one table for choosing auxiliary products, plus an adapter that fills its
 * Id and Name from LeasingProductAux in name order. The query does not select the Checked and
 * Quantity columns, so nothing in Fill sets them.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>Kiegészítő tételek választása (kijelölés és mennyiség csak a kliensen).</summary>
    [DesignerCategory("code")]
    public partial class SelectProductAuxDataSet : DataSet
    {
        public SelectProductAuxDataSet()
        {
            DataSetName = "SelectProductAuxDataSet";
            Tables.Add(new LeasingProductAuxDataTable());
        }

        public LeasingProductAuxDataTable LeasingProductAux { get { return (LeasingProductAuxDataTable)Tables["LeasingProductAux"]; } }

        public partial class LeasingProductAuxDataTable : TypedDataTable<LeasingProductAuxRow>
        {
            public LeasingProductAuxDataTable() : base("LeasingProductAux")
            {
                AddColumn("Checked", typeof(bool));
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                // The Id key lets rows be found with Rows.Find and identifies each auxiliary
                // product once in the table.
                SetKey("Id");
            }

            /// <summary>
            /// Checked and Quantity have no typed row properties; they are reached through these
            /// columns, for example for binding.
            /// </summary>
            public DataColumn CheckedColumn { get { return Columns["Checked"]; } }
            public DataColumn QuantityColumn { get { return Columns["Quantity"]; } }
        }

        public partial class LeasingProductAuxRow : TypedDataRow
        {
            internal LeasingProductAuxRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.SelectProductAuxDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class LeasingProductAuxTableAdapter : TableAdapterBase
    {
        public int Fill(SelectProductAuxDataSet.LeasingProductAuxDataTable dataTable)
        {
            // Loads every auxiliary product with no filter; only Id and Name come from the
            // database.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductAux ORDER BY Name");
        }
    }
}
