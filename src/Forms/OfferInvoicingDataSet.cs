/*
 * Collects everything needed to invoice a leasing offer in one typed DataSet: tax rates, payment
 * methods, the partner, the offer and its items, and the invoice file with its notes and
 * per-currency bank accounts. A table adapter fills each table by passing SQL and name-value
 * parameter pairs to FillBy. The constructor registers eight tables, each with its own columns and
 * an Id key, and the DataSet properties return them by table name. Most queries wrap nullable
 * columns in ISNULL so the typed row getters get a default value. Two of the columns left nullable
 * have an Is...Null check on their row.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// Az ajánlat számlázásának adatai: adókulcsok, fizetési módok, a partner, az ajánlat és
    /// tételei, valamint a számlatömb, annak megjegyzései és devizánkénti bankszámlái.
    /// </summary>
    [DesignerCategory("code")]
    public partial class OfferInvoicingDataSet : DataSet
    {
        public OfferInvoicingDataSet()
        {
            DataSetName = "OfferInvoicingDataSet";
            // The order of Add only sets the order within Tables. The properties below look tables
            // up by name, and no DataRelation is added, so a value such as
            // LeasingOfferItem.LeasingOfferId is not checked against LeasingOffer.
            Tables.Add(new TaxDataTable());
            Tables.Add(new PaymentDataTable());
            Tables.Add(new PartnerDataTable());
            Tables.Add(new LeasingOfferDataTable());
            Tables.Add(new LeasingOfferItemDataTable());
            Tables.Add(new InvoiceFileNoteDataTable());
            Tables.Add(new InvoiceFileDataTable());
            Tables.Add(new InvoiceFileCurrencyDataTable());
        }

        /// <summary>
        /// Looks the table up by name on every call. The name must match the one passed to the
        /// table's base constructor; otherwise the indexer returns null and so does this property.
        /// </summary>
        public TaxDataTable Tax { get { return (TaxDataTable)Tables["Tax"]; } }
        public PaymentDataTable Payment { get { return (PaymentDataTable)Tables["Payment"]; } }
        public PartnerDataTable Partner { get { return (PartnerDataTable)Tables["Partner"]; } }
        public LeasingOfferDataTable LeasingOffer { get { return (LeasingOfferDataTable)Tables["LeasingOffer"]; } }
        public LeasingOfferItemDataTable LeasingOfferItem { get { return (LeasingOfferItemDataTable)Tables["LeasingOfferItem"]; } }
        public InvoiceFileNoteDataTable InvoiceFileNote { get { return (InvoiceFileNoteDataTable)Tables["InvoiceFileNote"]; } }
        public InvoiceFileDataTable InvoiceFile { get { return (InvoiceFileDataTable)Tables["InvoiceFile"]; } }
        public InvoiceFileCurrencyDataTable InvoiceFileCurrency { get { return (InvoiceFileCurrencyDataTable)Tables["InvoiceFileCurrency"]; } }

        public partial class TaxDataTable : TypedDataTable<TaxRow>
        {
            public TaxDataTable() : base("Tax")
            {
                AddColumn("Id", typeof(int));
                AddColumn("ShortName", typeof(string));
                AddColumn("Rate", typeof(decimal));
                // FindById depends on this key: Rows.Find searches by the primary key.
                SetKey("Id");
            }

            /// <summary>
            /// Returns null when no row has that Id. For example, FindById(7) after a Fill that
            /// loaded only Ids 1 and 2 gives null.
            /// </summary>
            public TaxRow FindById(int Id) { return (TaxRow)Rows.Find(Id); }
        }

        public partial class TaxRow : TypedDataRow
        {
            internal TaxRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// TaxTableAdapter selects ISNULL(Rate, 0), so a tax stored without a rate reads as 0
            /// here.
            /// </summary>
            public decimal Rate { get { return Get<decimal>("Rate"); } set { Set("Rate", value); } }
        }

        public partial class PaymentDataTable : TypedDataTable<PaymentRow>
        {
            public PaymentDataTable() : base("Payment")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Prompt", typeof(int));
                SetKey("Id");
            }

            /// <summary>
            /// Searches by the Id key, like TaxDataTable.FindById, and returns null for an Id that
            /// was not loaded.
            /// </summary>
            public PaymentRow FindById(int Id) { return (PaymentRow)Rows.Find(Id); }
        }

        public partial class PaymentRow : TypedDataRow
        {
            internal PaymentRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Filled through ISNULL(Prompt, 0), so a payment method without a Prompt value reads
            /// 0.
            /// </summary>
            public int Prompt { get { return Get<int>("Prompt"); } set { Set("Prompt", value); } }
        }

        public partial class PartnerDataTable : TypedDataTable<PartnerRow>
        {
            public PartnerDataTable() : base("Partner")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("PaymentId", typeof(int));
                AddColumn("RealZip", typeof(string));
                AddColumn("RealCity", typeof(string));
                AddColumn("RealStreet", typeof(string));
                AddColumn("PostZip", typeof(string));
                AddColumn("PostCity", typeof(string));
                AddColumn("PostStreet", typeof(string));
                SetKey("Id");
            }

            /// <summary>
            /// Exposes the column itself. PartnerRow has no typed PaymentId property, so the value
            /// is read through this column or by name. A partner without a payment method carries
            /// 0, not DBNull.
            /// </summary>
            public DataColumn PaymentIdColumn { get { return Columns["PaymentId"]; } }
        }

        public partial class PartnerRow : TypedDataRow
        {
            internal PartnerRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            /// <summary>
            /// The Real* and Post* fields are two separate address sets. The adapter turns each
            /// NULL part into an empty string, so after Fill these getters see "" rather than
            /// DBNull.
            /// </summary>
            public string RealZip { get { return Get<string>("RealZip"); } set { Set("RealZip", value); } }
            public string RealCity { get { return Get<string>("RealCity"); } set { Set("RealCity", value); } }
            public string RealStreet { get { return Get<string>("RealStreet"); } set { Set("RealStreet", value); } }
            public string PostZip { get { return Get<string>("PostZip"); } set { Set("PostZip", value); } }
            public string PostCity { get { return Get<string>("PostCity"); } set { Set("PostCity", value); } }
            public string PostStreet { get { return Get<string>("PostStreet"); } set { Set("PostStreet", value); } }
        }

        public partial class LeasingOfferDataTable : TypedDataTable<LeasingOfferRow>
        {
            public LeasingOfferDataTable() : base("LeasingOffer")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("VoucherNum", typeof(string));
                // Filled from the joined LeasingProject row, not from the offer itself.
                AddColumn("IsCurrency", typeof(bool));
                SetKey("Id");
            }
        }

        public partial class LeasingOfferRow : TypedDataRow
        {
            internal LeasingOfferRow(DataRowBuilder builder) : base(builder) { }

            public string VoucherNum { get { return Get<string>("VoucherNum"); } set { Set("VoucherNum", value); } }
            /// <summary>
            /// Taken as stored on the project, without ISNULL, unlike VoucherNum, which reads ""
            /// when NULL.
            /// </summary>
            public bool IsCurrency { get { return Get<bool>("IsCurrency"); } set { Set("IsCurrency", value); } }
        }

        public partial class LeasingOfferItemDataTable : TypedDataTable<LeasingOfferItemRow>
        {
            public LeasingOfferItemDataTable() : base("LeasingOfferItem")
            {
                AddColumn("Id", typeof(int));
                // A plain column with no relation to LeasingOffer; the adapter filters on it when
                // loading one offer's items.
                AddColumn("LeasingOfferId", typeof(int));
                AddColumn("Item", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("MeasureSign", typeof(string));
                AddColumn("UnitPrice", typeof(decimal));
                AddColumn("Discount", typeof(decimal));
                SetKey("Id");
            }
        }

        public partial class LeasingOfferItemRow : TypedDataRow
        {
            internal LeasingOfferItemRow(DataRowBuilder builder) : base(builder) { }

            public string Item { get { return Get<string>("Item"); } set { Set("Item", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public string MeasureSign { get { return Get<string>("MeasureSign"); } set { Set("MeasureSign", value); } }
            public decimal UnitPrice { get { return Get<decimal>("UnitPrice"); } set { Set("UnitPrice", value); } }
            public decimal Discount { get { return Get<decimal>("Discount"); } set { Set("Discount", value); } }
            /// <summary>
            /// MeasureSign is the only item column the adapter selects without ISNULL. Check this
            /// before reading MeasureSign.
            /// </summary>
            public bool IsMeasureSignNull() { return IsNull("MeasureSign"); }
        }

        public partial class InvoiceFileNoteDataTable : TypedDataTable<InvoiceFileNoteRow>
        {
            public InvoiceFileNoteDataTable() : base("InvoiceFileNote")
            {
                AddColumn("Id", typeof(int));
                AddColumn("InvoiceFileId", typeof(int));
                // Stored as int, but InvoiceFileNoteTableAdapter filters it by comparing it as
                // text with a string argument.
                AddColumn("LanguageId", typeof(int));
                AddColumn("HeadNote", typeof(string));
                AddColumn("FootNote", typeof(string));
                SetKey("Id");
            }

            /// <summary>
            /// HeadNote and FootNote have no typed row properties and are selected without ISNULL.
            /// Read them through these columns and expect DBNull when a note is missing.
            /// </summary>
            public DataColumn HeadNoteColumn { get { return Columns["HeadNote"]; } }
            public DataColumn FootNoteColumn { get { return Columns["FootNote"]; } }
        }

        public partial class InvoiceFileNoteRow : TypedDataRow
        {
            internal InvoiceFileNoteRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class InvoiceFileDataTable : TypedDataTable<InvoiceFileRow>
        {
            public InvoiceFileDataTable() : base("InvoiceFile")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("DomesticTaxTypeId", typeof(int));
                // RoundItem, RoundVat and RoundTotal are selected as stored, with no ISNULL and no
                // null check on the row.
                AddColumn("RoundItem", typeof(bool));
                AddColumn("RoundVat", typeof(bool));
                AddColumn("RoundTotal", typeof(bool));
                SetKey("Id");
            }
        }

        public partial class InvoiceFileRow : TypedDataRow
        {
            internal InvoiceFileRow(DataRowBuilder builder) : base(builder) { }

            public int DomesticTaxTypeId { get { return Get<int>("DomesticTaxTypeId"); } set { Set("DomesticTaxTypeId", value); } }
            public bool RoundItem { get { return Get<bool>("RoundItem"); } set { Set("RoundItem", value); } }
            public bool RoundVat { get { return Get<bool>("RoundVat"); } set { Set("RoundVat", value); } }
            public bool RoundTotal { get { return Get<bool>("RoundTotal"); } set { Set("RoundTotal", value); } }
            /// <summary>
            /// DomesticTaxTypeId is selected without ISNULL. Call this before reading
            /// DomesticTaxTypeId.
            /// </summary>
            public bool IsDomesticTaxTypeIdNull() { return IsNull("DomesticTaxTypeId"); }
        }

        public partial class InvoiceFileCurrencyDataTable : TypedDataTable<InvoiceFileCurrencyRow>
        {
            public InvoiceFileCurrencyDataTable() : base("InvoiceFileCurrency")
            {
                AddColumn("Id", typeof(int));
                AddColumn("InvoiceFileId", typeof(int));
                // Unlike the other Id columns this is a string, and the adapter filters it by
                // exact equality with the currency argument.
                AddColumn("CurrencyId", typeof(string));
                AddColumn("BankAccountId", typeof(int));
                AddColumn("IsDefault", typeof(bool));
                SetKey("Id");
            }

            /// <summary>
            /// Exposes the column for access by column rather than through the typed BankAccountId
            /// property.
            /// </summary>
            public DataColumn BankAccountIdColumn { get { return Columns["BankAccountId"]; } }
        }

        public partial class InvoiceFileCurrencyRow : TypedDataRow
        {
            internal InvoiceFileCurrencyRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// BankAccountId and IsDefault come through ISNULL(…, 0). A row with no bank account
            /// reads 0, and one with no flag reads false.
            /// </summary>
            public int BankAccountId { get { return Get<int>("BankAccountId"); } set { Set("BankAccountId", value); } }
            public bool IsDefault { get { return Get<bool>("IsDefault"); } set { Set("IsDefault", value); } }
        }
    }
}

namespace Leasing.Forms.OfferInvoicingDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class TaxTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.TaxDataTable dataTable)
        {
            // Has no WHERE clause, so every tax row is loaded. ISNULL makes sure TaxRow.Rate
            // always finds a decimal.
            return FillBy(dataTable, "SELECT Id, ShortName, ISNULL(Rate, 0) AS Rate FROM Tax");
        }
    }

    [DesignerCategory("code")]
    public partial class PaymentTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.PaymentDataTable dataTable)
        {
            // Loads every payment method, with a missing Prompt replaced by 0.
            return FillBy(dataTable, "SELECT Id, Name, ISNULL(Prompt, 0) AS Prompt FROM Payment");
        }
    }

    /// <summary>A számlázandó partner (fizetési mód nélkül PaymentId 0).</summary>
    [DesignerCategory("code")]
    public partial class PartnerTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.PartnerDataTable dataTable, int partnerId)
        {
            // Loads only the partner with the given Id; an unknown partnerId leaves the table
            // without rows. Every address part is ISNULL'd to '' and PaymentId to 0.
            return FillBy(dataTable,
                "SELECT Id, Name, ISNULL(PaymentId, 0) AS PaymentId, ISNULL(RealZip, '') AS RealZip, ISNULL(RealCity, '') AS RealCity, " +
                "ISNULL(RealStreet, '') AS RealStreet, ISNULL(PostZip, '') AS PostZip, ISNULL(PostCity, '') AS PostCity, " +
                "ISNULL(PostStreet, '') AS PostStreet FROM Partner WHERE (Id = @Id)",
                "@Id", partnerId);
        }
    }

    /// <summary>Az ajánlat száma és az ügylet devizás jelzője.</summary>
    [DesignerCategory("code")]
    public partial class LeasingOfferTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.LeasingOfferDataTable dataTable, int offerId)
        {
            // The INNER JOIN drops an offer whose LeasingProjectId has no matching project, which
            // leaves the table empty. IsCurrency comes from the project, and VoucherNum defaults
            // to ''.
            return FillBy(dataTable,
                "SELECT O.Id, O.LeasingProjectId, ISNULL(O.VoucherNum, '') AS VoucherNum, P.IsCurrency " +
                "FROM LeasingOffer O INNER JOIN LeasingProject P ON P.Id = O.LeasingProjectId WHERE (O.Id = @Id)",
                "@Id", offerId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingOfferItemTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.LeasingOfferItemDataTable dataTable, int offerId)
        {
            // Loads one offer's items ordered by Id. MeasureSign stays nullable, while the other
            // text and numeric columns default to '' or 0.
            return FillBy(dataTable,
                "SELECT Id, LeasingOfferId, ISNULL(Item, '') AS Item, ISNULL(Quantity, 0) AS Quantity, MeasureSign, " +
                "ISNULL(UnitPrice, 0) AS UnitPrice, ISNULL(Discount, 0) AS Discount FROM LeasingOfferItem " +
                "WHERE (LeasingOfferId = @LeasingOfferId) ORDER BY Id",
                "@LeasingOfferId", offerId);
        }
    }

    /// <summary>A számlatömb fej- és láblécmegjegyzése a megadott nyelven (a nyelv azonosítója szövegként jön).</summary>
    [DesignerCategory("code")]
    public partial class InvoiceFileNoteTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.InvoiceFileNoteDataTable dataTable, int invoiceFileId, string languageId)
        {
            // LanguageId is cast to nvarchar and compared as text. For example, languageId "2"
            // matches a stored 2, but "02" or " 2" does not. HeadNote and FootNote are returned as
            // stored.
            return FillBy(dataTable,
                "SELECT Id, InvoiceFileId, LanguageId, HeadNote, FootNote FROM InvoiceFileNote " +
                "WHERE (InvoiceFileId = @InvoiceFileId) AND (CAST(LanguageId AS nvarchar(10)) = @LanguageId)",
                "@InvoiceFileId", invoiceFileId, "@LanguageId", languageId);
        }
    }

    [DesignerCategory("code")]
    public partial class InvoiceFileTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.InvoiceFileDataTable dataTable, int invoiceFileId)
        {
            // No column is wrapped in ISNULL here, which is why the row offers
            // IsDomesticTaxTypeIdNull.
            return FillBy(dataTable,
                "SELECT Id, Name, DomesticTaxTypeId, RoundItem, RoundVat, RoundTotal FROM InvoiceFile WHERE (Id = @Id)",
                "@Id", invoiceFileId);
        }
    }

    /// <summary>A számlatömb bankszámlái a megadott devizában.</summary>
    [DesignerCategory("code")]
    public partial class InvoiceFileCurrencyTableAdapter : TableAdapterBase
    {
        public int Fill(OfferInvoicingDataSet.InvoiceFileCurrencyDataTable dataTable, int invoiceFileId, string currencyId)
        {
            // Filters on both the invoice file and the currency string. Nothing limits the result
            // to one row, so several bank accounts can come back for one currency, each with its
            // IsDefault value (0 when NULL).
            return FillBy(dataTable,
                "SELECT Id, InvoiceFileId, CurrencyId, ISNULL(BankAccountId, 0) AS BankAccountId, ISNULL(IsDefault, 0) AS IsDefault " +
                "FROM InvoiceFileCurrency WHERE (InvoiceFileId = @InvoiceFileId) AND (CurrencyId = @CurrencyId)",
                "@InvoiceFileId", invoiceFileId, "@CurrencyId", currencyId);
        }
    }
}
