/*
 * Holds the offer browser's in-memory tables and the adapters that fill them. The dataset creates
 * three typed tables whose column names match the select lists of the three adapters, so each Fill
 * lands in its own table. The offer query can be narrowed by partner and by leasing file, and the
 * file table supplies the Ids for that file filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>Az ajánlat böngésző adatai: ajánlatok az ügylettel és partnerrel, állományok, nyomtatványok.</summary>
    [DesignerCategory("code")]
    public partial class OfferBrowserDataSet : DataSet
    {
        /// <summary>
        /// All three tables are registered here, so the typed properties below can find them by
        /// name as soon as the dataset exists.
        /// </summary>
        public OfferBrowserDataSet()
        {
            DataSetName = "OfferBrowserDataSet";
            Tables.Add(new LeasingOfferBrowserDataTable());
            Tables.Add(new LeasingFileDataTable());
            Tables.Add(new ReportDataTable());
        }

        /// <summary>
        /// Tables[name] returns null for a name that no table carries, so each key must stay equal
        /// to the string its table's constructor passes to base.
        /// </summary>
        public LeasingOfferBrowserDataTable LeasingOfferBrowser { get { return (LeasingOfferBrowserDataTable)Tables["LeasingOfferBrowser"]; } }
        public LeasingFileDataTable LeasingFile { get { return (LeasingFileDataTable)Tables["LeasingFile"]; } }
        public ReportDataTable Report { get { return (ReportDataTable)Tables["Report"]; } }

        public partial class LeasingOfferBrowserDataTable : TypedDataTable<LeasingOfferBrowserRow>
        {
            public LeasingOfferBrowserDataTable() : base("LeasingOfferBrowser")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("VoucherNum", typeof(string));
                AddColumn("ProjectName", typeof(string));
                AddColumn("PartnerId", typeof(int));
                AddColumn("PartnerName", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingOfferBrowserRow : TypedDataRow
        {
            /// <summary>
            /// DataRowBuilder can't be created outside System.Data, so rows of this type come from
            /// their table and not from new.
            /// </summary>
            internal LeasingOfferBrowserRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingFileDataTable : TypedDataTable<LeasingFileRow>
        {
            public LeasingFileDataTable() : base("LeasingFile")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingFileRow : TypedDataRow
        {
            internal LeasingFileRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ReportDataTable : TypedDataTable<ReportRow>
        {
            public ReportDataTable() : base("Report")
            {
                AddColumn("Id", typeof(int));
                AddColumn("ReportType", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("IsDefault", typeof(bool));
                SetKey("Id");
            }
        }

        public partial class ReportRow : TypedDataRow
        {
            internal ReportRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.OfferBrowserDataSetTableAdapters
{
    /// <summary>
    /// Ajánlatok (legfeljebb top darab, a legújabb elöl), partner és állomány szerint szűrve
    /// (0 = nincs szűrés). A VoucherNum az ügylet hivatkozási száma.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingOfferBrowserTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// A top of 0 or below lifts the limit by passing int.MaxValue, and a partnerId or
        /// leasingFileId of 0 turns that filter off.
        /// </summary>
        public int Fill(OfferBrowserDataSet.LeasingOfferBrowserDataTable dataTable, int top, int partnerId, int leasingFileId)
        {
            // Example: top 0, partnerId 7, leasingFileId 0 returns every offer whose project has
            // partner 7, highest offer Id first. The LEFT JOIN keeps projects without a partner,
            // which then carry PartnerId 0 and a null PartnerName, but only while the partner
            // filter is 0.
            return FillBy(dataTable,
                "SELECT TOP (@Top) O.Id, O.LeasingProjectId, P.VoucherNum, P.Name AS ProjectName, " +
                "ISNULL(P.PartnerId, 0) AS PartnerId, PA.Name AS PartnerName " +
                "FROM LeasingOffer O INNER JOIN LeasingProject P ON P.Id = O.LeasingProjectId " +
                "LEFT JOIN Partner PA ON PA.Id = P.PartnerId " +
                "WHERE (@PartnerId = 0 OR P.PartnerId = @PartnerId) AND (@LeasingFileId = 0 OR P.LeasingFileId = @LeasingFileId) " +
                "ORDER BY O.Id DESC",
                "@Top", top > 0 ? top : int.MaxValue, "@PartnerId", partnerId, "@LeasingFileId", leasingFileId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingFileTableAdapter : TableAdapterBase
    {
        public int Fill(OfferBrowserDataSet.LeasingFileDataTable dataTable)
        {
            // Loads every leasing file ordered by name; these Ids are the values the offer query
            // compares with P.LeasingFileId.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingFile ORDER BY Name");
        }
    }

    /// <summary>A megadott típusú nyomtatványok (651 = ajánlat).</summary>
    [DesignerCategory("code")]
    public partial class ReportTableAdapter : TableAdapterBase
    {
        public int Fill(OfferBrowserDataSet.ReportDataTable dataTable, int reportType)
        {
            // Returns only exact ReportType matches, ordered by name, and keeps IsDefault for each
            // row.
            return FillBy(dataTable, "SELECT Id, ReportType, Name, IsDefault FROM Report WHERE (ReportType = @ReportType) ORDER BY Name",
                "@ReportType", reportType);
        }
    }
}
