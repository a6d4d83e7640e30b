/*
 * Typed DataSet for the settings window, with five lookup tables and one PluginParam table, each
 * keyed on its Id. Each lookup has an adapter that runs a fixed SELECT with no parameters. The
 * settings themselves sit in the Value column of a PluginParam row, loaded by its Guid key.
 * PluginParamTableAdapter is the only adapter whose constructor calls InitCommands, passing the
 * table name and its Id and Value columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing
{
    /// <summary>
    /// A beállítások ablak adatai: a választólisták (adó, számlatömb, deviza, csatorna, partner
    /// egyedi adat) és a beállításokat XML-ként tároló PluginParam sor.
    /// </summary>
    [DesignerCategory("code")]
    public partial class SettingDataSet : DataSet
    {
        /// <summary>
        /// The table names added here must match the keys used by the one-line properties below.
        /// </summary>
        public SettingDataSet()
        {
            DataSetName = "SettingDataSet";
            Tables.Add(new TaxDataTable());
            Tables.Add(new InvoiceFileDataTable());
            Tables.Add(new CurrencyDataTable());
            Tables.Add(new ChannelDataTable());
            Tables.Add(new ExtraDataDataTable());
            Tables.Add(new PluginParamDataTable());
        }

        public TaxDataTable Tax { get { return (TaxDataTable)Tables["Tax"]; } }
        public InvoiceFileDataTable InvoiceFile { get { return (InvoiceFileDataTable)Tables["InvoiceFile"]; } }
        public CurrencyDataTable Currency { get { return (CurrencyDataTable)Tables["Currency"]; } }
        public ChannelDataTable Channel { get { return (ChannelDataTable)Tables["Channel"]; } }
        public ExtraDataDataTable ExtraData { get { return (ExtraDataDataTable)Tables["ExtraData"]; } }
        public PluginParamDataTable PluginParam { get { return (PluginParamDataTable)Tables["PluginParam"]; } }

        public partial class TaxDataTable : TypedDataTable<TaxRow>
        {
            public TaxDataTable() : base("Tax")
            {
                AddColumn("Id", typeof(int));
                AddColumn("ShortName", typeof(string));
                // Every table in this dataset is keyed on Id through SetKey, unlike the tables in
                // the report datasets.
                SetKey("Id");
            }
        }

        public partial class TaxRow : TypedDataRow
        {
            internal TaxRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class InvoiceFileDataTable : TypedDataTable<InvoiceFileRow>
        {
            public InvoiceFileDataTable() : base("InvoiceFile")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class InvoiceFileRow : TypedDataRow
        {
            internal InvoiceFileRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CurrencyDataTable : TypedDataTable<CurrencyRow>
        {
            public CurrencyDataTable() : base("Currency")
            {
                // Currency keys are string codes, while the other lookup keys are int.
                AddColumn("Id", typeof(string));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class CurrencyRow : TypedDataRow
        {
            internal CurrencyRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ChannelDataTable : TypedDataTable<ChannelRow>
        {
            public ChannelDataTable() : base("Channel")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class ChannelRow : TypedDataRow
        {
            internal ChannelRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ExtraDataDataTable : TypedDataTable<ExtraDataRow>
        {
            public ExtraDataDataTable() : base("ExtraData")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class ExtraDataRow : TypedDataRow
        {
            internal ExtraDataRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class PluginParamDataTable : TypedDataTable<PluginParamRow>
        {
            public PluginParamDataTable() : base("PluginParam")
            {
                // The key is a Guid, so a settings record is addressed by the Guid the caller
                // passes.
                AddColumn("Id", typeof(Guid));
                AddColumn("Value", typeof(string));
                SetKey("Id");
            }
        }

        public partial class PluginParamRow : TypedDataRow
        {
            internal PluginParamRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Typed accessors for both columns, used to read or write the stored settings text.
            /// </summary>
            public Guid Id { get { return Get<Guid>("Id"); } set { Set("Id", value); } }
            public string Value { get { return Get<string>("Value"); } set { Set("Value", value); } }
        }
    }
}

namespace Leasing.SettingDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class TaxTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.TaxDataTable dataTable)
        {
            // Each lookup Fill sorts its rows: taxes by ShortName, invoice files, channels and
            // extra data by Name, and currencies by Id.
            return FillBy(dataTable, "SELECT Id, ShortName FROM Tax ORDER BY ShortName");
        }
    }

    [DesignerCategory("code")]
    public partial class InvoiceFileTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.InvoiceFileDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM InvoiceFile ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class CurrencyTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.CurrencyDataTable dataTable)
        {
            // Same query as the currency list of the international delivery dataset.
            return FillBy(dataTable, "SELECT Id, Name FROM Currency ORDER BY Id");
        }
    }

    [DesignerCategory("code")]
    public partial class ChannelTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.ChannelDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM Channel ORDER BY Name");
        }
    }

    /// <summary>A partner egyedi adatai (ExtraData TableTypeId 11): ezek közül választható a partner kedvezmény.</summary>
    [DesignerCategory("code")]
    public partial class ExtraDataTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.ExtraDataDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM ExtraData WHERE (TableTypeId = 11) ORDER BY Name");
        }
    }

    /// <summary>A PluginParam tábla egy sora; a kulcs (uniqueidentifier) a hívótól jön, nem identity.</summary>
    [DesignerCategory("code")]
    public partial class PluginParamTableAdapter : TableAdapterBase
    {
        public PluginParamTableAdapter()
        {
            InitCommands("PluginParam", null, "Id", "Value");
        }

        public int Fill(SettingDataSet.PluginParamDataTable dataTable, Guid id)
        {
            // Filters on the given Guid; when no PluginParam row has it, the table gets no row for
            // that id.
            return FillBy(dataTable, "SELECT Id, Value FROM PluginParam WHERE (Id = @Id)", "@Id", id);
        }
    }
}
