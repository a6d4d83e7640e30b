// Stand-in for the maker's framework (Cobra invoicing): writes an invoice (head and items) into the
// Invoice / InvoiceItem tables (Schema/30_Invoice.sql) in the caller's connection and transaction,
// numbered from the invoice file (InvoiceFile.Prefix + the incremented CurrentCounter).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Cobra.Conto.Invoice
{
    public class InvoiceBuilder
    {
        /// <summary>An invoice or postal address of the invoice.</summary>
        public class InvoiceAddressRow
        {
            public int PartnerId { get; set; }
            public int DepartmentId { get; set; }
            public string Name { get; set; }
            public string Zip { get; set; }
            public string City { get; set; }
            public string Street { get; set; }
        }

        /// <summary>One invoice item; Amount, Tax and Total are computed on save when left null.</summary>
        public class InvoiceItemRow
        {
            public int ItemNr { get; set; }
            public string DescriptionDefault { get; set; }
            public decimal Quantity { get; set; }
            public string MeasureDefault { get; set; }
            public int TaxId { get; set; }
            public int TaxTypeId { get; set; }
            public decimal UnitPrice { get; set; }
            public decimal? Amount { get; set; }
            public decimal? Tax { get; set; }
            public decimal? Total { get; set; }
            public string NoteDefault { get; set; }
        }

        public class InvoiceWriter
        {
            private readonly int invoiceFileId;
            private readonly SqlConnection connection;
            private readonly SqlTransaction transaction;
            private readonly List<InvoiceItemRow> invoiceItems = new List<InvoiceItemRow>();
            private readonly InvoiceAddressRow invoiceAddress = new InvoiceAddressRow();
            private readonly InvoiceAddressRow postalAddress = new InvoiceAddressRow();

            public InvoiceWriter(int invoiceFileId, SqlConnection connection, SqlTransaction transaction)
            {
                this.invoiceFileId = invoiceFileId;
                this.connection = connection;
                this.transaction = transaction;
                InvoiceDate = DateTime.Today;
                DueDate = DateTime.Today;
                FulfilmentDate = DateTime.Today;
                CompletionDate = DateTime.Today;
                CurrencyId = "HUF";
                CurrencyRate = 1;
                TaxCurrencyRate = 1;
            }

            public DateTime InvoiceDate { get; set; }
            public DateTime DueDate { get; set; }
            public DateTime FulfilmentDate { get; set; }
            public DateTime CompletionDate { get; set; }
            public bool ContinousFulfilment { get; set; }
            public bool Deposit { get; set; }
            public bool Electronic { get; set; }
            public string CurrencyId { get; set; }
            public int BankAccountId { get; set; }
            public int PaymentId { get; set; }
            public decimal CurrencyRate { get; set; }
            public decimal TaxCurrencyRate { get; set; }
            public string HeadNoteDefault { get; set; }
            public string FootNoteDefault { get; set; }
            public List<InvoiceItemRow> InvoiceItems { get { return invoiceItems; } }
            public InvoiceAddressRow InvoiceAddress { get { return invoiceAddress; } }
            public InvoiceAddressRow PostalAddress { get { return postalAddress; } }

            /// <summary>Writes the invoice and its items; returns the invoice number.</summary>
            public string Save()
            {
                string prefix;
                int counter;
                bool roundItem, roundVat, roundTotal;
                using (SqlCommand command = Command("SELECT Prefix, CurrentCounter, RoundItem, RoundVat, RoundTotal FROM InvoiceFile WHERE (Id = @Id)", "@Id", invoiceFileId))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new InvalidOperationException("A számlatömb nem található.");
                    prefix = reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
                    counter = Convert.ToInt32(reader.GetValue(1)) + 1;
                    roundItem = Convert.ToBoolean(reader.GetValue(2));
                    roundVat = Convert.ToBoolean(reader.GetValue(3));
                    roundTotal = Convert.ToBoolean(reader.GetValue(4));
                }
                Execute("UPDATE InvoiceFile SET CurrentCounter = @CurrentCounter WHERE (Id = @Id)", "@CurrentCounter", counter, "@Id", invoiceFileId);
                string invoiceNumber = prefix + counter;

                decimal amount = 0, tax = 0, total = 0;
                foreach (InvoiceItemRow item in invoiceItems)
                {
                    if (!item.Amount.HasValue)
                        item.Amount = Round(item.UnitPrice * item.Quantity, roundItem);
                    if (!item.Tax.HasValue)
                        item.Tax = Round(item.Amount.Value * TaxRate(item.TaxId) / 100, roundVat);
                    if (!item.Total.HasValue)
                        item.Total = Round(item.Amount.Value + item.Tax.Value, roundTotal);
                    amount += item.Amount.Value;
                    tax += item.Tax.Value;
                    total += item.Total.Value;
                }
                total = Round(total, roundTotal);

                int invoiceId;
                using (SqlCommand command = Command(
                    "INSERT INTO Invoice (InvoiceFileId, InvoiceNumber, InvoiceDate, DueDate, FulfilmentDate, CompletionDate, " +
                    "ContinousFulfilment, Deposit, Electronic, CurrencyId, CurrencyRate, TaxCurrencyRate, BankAccountId, PaymentId, " +
                    "PartnerId, DepartmentId, InvoiceName, InvoiceZip, InvoiceCity, InvoiceStreet, " +
                    "PostalPartnerId, PostalDepartmentId, PostalName, PostalZip, PostalCity, PostalStreet, HeadNote, FootNote, Amount, Tax, Total, CreateDate) " +
                    "VALUES (@InvoiceFileId, @InvoiceNumber, @InvoiceDate, @DueDate, @FulfilmentDate, @CompletionDate, " +
                    "@ContinousFulfilment, @Deposit, @Electronic, @CurrencyId, @CurrencyRate, @TaxCurrencyRate, @BankAccountId, @PaymentId, " +
                    "@PartnerId, @DepartmentId, @InvoiceName, @InvoiceZip, @InvoiceCity, @InvoiceStreet, " +
                    "@PostalPartnerId, @PostalDepartmentId, @PostalName, @PostalZip, @PostalCity, @PostalStreet, @HeadNote, @FootNote, @Amount, @Tax, @Total, GETDATE()); " +
                    "SELECT Id FROM Invoice WHERE (Id = SCOPE_IDENTITY())",
                    "@InvoiceFileId", invoiceFileId, "@InvoiceNumber", invoiceNumber, "@InvoiceDate", InvoiceDate, "@DueDate", DueDate,
                    "@FulfilmentDate", FulfilmentDate, "@CompletionDate", CompletionDate, "@ContinousFulfilment", ContinousFulfilment,
                    "@Deposit", Deposit, "@Electronic", Electronic, "@CurrencyId", CurrencyId, "@CurrencyRate", CurrencyRate,
                    "@TaxCurrencyRate", TaxCurrencyRate, "@BankAccountId", NullIfZero(BankAccountId), "@PaymentId", NullIfZero(PaymentId),
                    "@PartnerId", NullIfZero(invoiceAddress.PartnerId), "@DepartmentId", invoiceAddress.DepartmentId,
                    "@InvoiceName", invoiceAddress.Name, "@InvoiceZip", invoiceAddress.Zip, "@InvoiceCity", invoiceAddress.City,
                    "@InvoiceStreet", invoiceAddress.Street, "@PostalPartnerId", NullIfZero(postalAddress.PartnerId),
                    "@PostalDepartmentId", postalAddress.DepartmentId, "@PostalName", postalAddress.Name, "@PostalZip", postalAddress.Zip,
                    "@PostalCity", postalAddress.City, "@PostalStreet", postalAddress.Street, "@HeadNote", HeadNoteDefault,
                    "@FootNote", FootNoteDefault, "@Amount", amount, "@Tax", tax, "@Total", total))
                {
                    invoiceId = Convert.ToInt32(command.ExecuteScalar());
                }

                foreach (InvoiceItemRow item in invoiceItems)
                {
                    Execute("INSERT INTO InvoiceItem (InvoiceId, ItemNr, Description, Quantity, Measure, TaxId, TaxTypeId, UnitPrice, Amount, Tax, Total, Note) " +
                        "VALUES (@InvoiceId, @ItemNr, @Description, @Quantity, @Measure, @TaxId, @TaxTypeId, @UnitPrice, @Amount, @Tax, @Total, @Note)",
                        "@InvoiceId", invoiceId, "@ItemNr", item.ItemNr, "@Description", item.DescriptionDefault, "@Quantity", item.Quantity,
                        "@Measure", item.MeasureDefault, "@TaxId", NullIfZero(item.TaxId), "@TaxTypeId", NullIfZero(item.TaxTypeId),
                        "@UnitPrice", item.UnitPrice, "@Amount", item.Amount, "@Tax", item.Tax, "@Total", item.Total, "@Note", item.NoteDefault);
                }
                return invoiceNumber;
            }

            private decimal TaxRate(int taxId)
            {
                using (SqlCommand command = Command("SELECT Rate FROM Tax WHERE (Id = @Id)", "@Id", taxId))
                {
                    object rate = command.ExecuteScalar();
                    return rate == null || rate is DBNull ? 0 : Convert.ToDecimal(rate);
                }
            }

            private static decimal Round(decimal value, bool whole)
            {
                return Math.Round(value, whole ? 0 : 2, MidpointRounding.AwayFromZero);
            }

            private static object NullIfZero(int value)
            {
                return value == 0 ? (object)null : value;
            }

            private SqlCommand Command(string sql, params object[] nameValues)
            {
                SqlCommand command = new SqlCommand(sql, connection, transaction);
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                return command;
            }

            private void Execute(string sql, params object[] nameValues)
            {
                using (SqlCommand command = Command(sql, nameValues))
                    command.ExecuteNonQuery();
            }
        }
    }
}
