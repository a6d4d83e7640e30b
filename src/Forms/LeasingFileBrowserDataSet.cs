/*
 * Reads every LeasingFile row, sorted by name, into a one-table dataset keyed on Id through a
 * single parameterless Fill. The columns carry a file's numbering setup, the same fields that
 * LeasingFileDialog edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    [DesignerCategory("code")]
    public partial class LeasingFileBrowserDataSet : DataSet
    {
        public LeasingFileBrowserDataSet()
        {
            DataSetName = "LeasingFileBrowserDataSet";
            Tables.Add(new LeasingFileDataTable());
        }

        public LeasingFileDataTable LeasingFile
        {
            // The lookup name must equal the name given to the table's base constructor, or the
            // cast receives null.
            get { return (LeasingFileDataTable)Tables["LeasingFile"]; }
        }

        public partial class LeasingFileDataTable : TypedDataTable<LeasingFileRow>
        {
            public LeasingFileDataTable() : base("LeasingFile")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("VoucherSign", typeof(string));
                AddColumn("Digits", typeof(int));
                AddColumn("YearNum", typeof(int));
                AddColumn("CurrentCounter", typeof(int));
                AddColumn("AvatarId", typeof(int));
                SetKey("Id");
            }
        }

        public partial class LeasingFileRow : TypedDataRow
        {
            internal LeasingFileRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.LeasingFileBrowserDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class LeasingFileTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingFileBrowserDataSet.LeasingFileDataTable dataTable)
        {
            // The column list matches the columns added in LeasingFileDataTable.
            return FillBy(dataTable, "SELECT Id, Name, VoucherSign, Digits, YearNum, CurrentCounter, AvatarId FROM LeasingFile ORDER BY Name");
        }
    }
}
