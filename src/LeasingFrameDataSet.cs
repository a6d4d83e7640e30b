using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing
{
    /// <summary>
    /// A főablak adatai: teendőlista (felelős és viszonyítási dátum szerint), felhasználók,
    /// a megnyitandó rekord avatárja, teendő lezárása és a gyors termékkeresés.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingFrameDataSet : DataSet
    {
        public LeasingFrameDataSet()
        {
            // Each table's constructor supplies its own name, and the properties below cast the
            // lookup by that name, so the two must stay identical.
            DataSetName = "LeasingFrameDataSet";
            Tables.Add(new LeasingTodoDataTable());
            Tables.Add(new ContoUserDataTable());
            Tables.Add(new AvatarDataTable());
            Tables.Add(new CloseTodoDataTable());
            Tables.Add(new LeasingProductDataTable());
        }

        public LeasingTodoDataTable LeasingTodo { get { return (LeasingTodoDataTable)Tables["LeasingTodo"]; } }
        public ContoUserDataTable ContoUser { get { return (ContoUserDataTable)Tables["ContoUser"]; } }
        public AvatarDataTable Avatar { get { return (AvatarDataTable)Tables["Avatar"]; } }
        public CloseTodoDataTable CloseTodo { get { return (CloseTodoDataTable)Tables["CloseTodo"]; } }
        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }

        public partial class LeasingTodoDataTable : TypedDataTable<LeasingTodoRow>
        {
            public LeasingTodoDataTable() : base("LeasingTodo")
            {
                AddColumn("Id", typeof(int));
                AddColumn("SrcAvatarId", typeof(int));
                AddColumn("TodoDate", typeof(DateTime));
                AddColumn("Name", typeof(string));
                AddColumn("FullName", typeof(string));
                AddColumn("Deadline", typeof(DateTime));
                AddColumn("IsClosed", typeof(bool));
                AddColumn("Note", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingTodoRow : TypedDataRow
        {
            internal LeasingTodoRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ContoUserDataTable : TypedDataTable<ContoUserRow>
        {
            public ContoUserDataTable() : base("ContoUser")
            {
                AddColumn("Id", typeof(int));
                AddColumn("FullName", typeof(string));
                SetKey("Id");
            }
        }

        public partial class ContoUserRow : TypedDataRow
        {
            internal ContoUserRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class AvatarDataTable : TypedDataTable<AvatarRow>
        {
            public AvatarDataTable() : base("Avatar")
            {
                AddColumn("Id", typeof(int));
                AddColumn("TableTypeId", typeof(int));
                SetKey("Id");
            }
        }

        public partial class AvatarRow : TypedDataRow
        {
            internal AvatarRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CloseTodoDataTable : TypedDataTable<CloseTodoRow>
        {
            public CloseTodoDataTable() : base("CloseTodo")
            {
                AddColumn("Id", typeof(int));
                AddColumn("IsClosed", typeof(bool));
                SetKey("Id");
            }
        }

        public partial class CloseTodoRow : TypedDataRow
        {
            internal CloseTodoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The only typed accessor in this set; the other row classes expose their columns only
            /// through the table.
            /// </summary>
            public bool IsClosed { get { return Get<bool>("IsClosed"); } set { Set("IsClosed", value); } }
        }

        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Identifier", typeof(string));
                AddColumn("SerialNumber", typeof(string));
                AddColumn("Value", typeof(decimal));
                AddColumn("OperatingFee", typeof(decimal));
                AddColumn("LeasingProductTypeId", typeof(int));
                SetKey("Id");
            }
        }

        public partial class LeasingProductRow : TypedDataRow
        {
            internal LeasingProductRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.LeasingFrameDataSetTableAdapters
{
    /// <summary>
    /// A nyitott teendők, amelyek dátuma a viszonyítási napig (azt is beleértve) esedékes;
    /// userId 0 esetén minden felelősé.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingTodoTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingFrameDataSet.LeasingTodoDataTable dataTable, DateTime refDate, int userId)
        {
            return FillBy(dataTable,
                "SELECT T.Id, T.SrcAvatarId, T.TodoDate, T.Name, ISNULL(U.FullName, U.Name) AS FullName, T.Deadline, T.IsClosed, T.Note " +
                "FROM LeasingTodo T LEFT JOIN ContoUser U ON U.Id = T.UserId " +
                "WHERE (T.IsClosed = 0) AND (T.TodoDate IS NULL OR T.TodoDate < DATEADD(day, 1, @RefDate)) " +
                "AND (@UserId = 0 OR T.UserId = @UserId) " +
                "ORDER BY T.TodoDate, T.Id",
                "@RefDate", refDate.Date, "@UserId", userId);
        }
    }

    [DesignerCategory("code")]
    public partial class ContoUserTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingFrameDataSet.ContoUserDataTable dataTable)
        {
            // ORDER BY uses the alias, so users sort by the resolved name, including those shown
            // by their Name fallback.
            return FillBy(dataTable, "SELECT Id, ISNULL(FullName, Name) AS FullName FROM ContoUser ORDER BY FullName");
        }
    }

    [DesignerCategory("code")]
    public partial class AvatarTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingFrameDataSet.AvatarDataTable dataTable, int id)
        {
            // Yields one row or none.
            return FillBy(dataTable, "SELECT Id, TableTypeId FROM Avatar WHERE (Id = @Id)", "@Id", id);
        }
    }

    /// <summary>Egy teendő lezárt jelzője (a LeasingTodo táblán).</summary>
    [DesignerCategory("code")]
    public partial class CloseTodoTableAdapter : TableAdapterBase
    {
        public CloseTodoTableAdapter()
        {
            // The table name given is LeasingTodo, matching the Fill query below; CloseTodo exists
            // only as the DataSet table name.
            InitCommands("LeasingTodo", null, "IsClosed");
        }

        public int Fill(LeasingFrameDataSet.CloseTodoDataTable dataTable, int id)
        {
            return FillBy(dataTable, "SELECT Id, IsClosed FROM LeasingTodo WHERE (Id = @Id)", "@Id", id);
        }
    }

    /// <summary>Gyors termékkeresés: a hívó által összeállított LIKE minták (üres minta = nincs szűrés).</summary>
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingFrameDataSet.LeasingProductDataTable dataTable, string nameFilter, string serialFilter, string identFilter)
        {
            // Each pattern is used as given, so the caller adds any wildcards; an empty or NULL
            // pattern turns that condition off. NULL serial numbers and identifiers compare as "",
            // so "%" still matches them, while a NULL Name never matches an active name pattern.
            // Example: name "%drill%" with the other two empty filters by name only.
            return FillBy(dataTable,
                "SELECT Id, AvatarId, Name, Identifier, SerialNumber, Value, OperatingFee, LeasingProductTypeId FROM LeasingProduct " +
                "WHERE (ISNULL(@Name, '') = '' OR Name LIKE @Name) " +
                "AND (ISNULL(@SerialNumber, '') = '' OR ISNULL(SerialNumber, '') LIKE @SerialNumber) " +
                "AND (ISNULL(@Identifier, '') = '' OR ISNULL(Identifier, '') LIKE @Identifier) " +
                "ORDER BY Name",
                "@Name", nameFilter, "@SerialNumber", serialFilter, "@Identifier", identFilter);
        }
    }
}
