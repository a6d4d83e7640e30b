/*
 * Lists leasing offers in a grid, filtered by the selected file in the combo and the partner in
 * the partner editor, and lets the user create, open, delete, print or invoice the selected offer.
 * Load fills the lookup tables, settings, file list and report list, then Refill queries the grid.
 * Insert and open go through InvokeDetailDialog, which refills and reselects the saved record,
 * while delete runs a SQL DELETE directly and then refills. Printing asks for an optional note and
 * hands the row's project id to OfferPrint. Invoice generation reads the offer, its items, the
 * invoice file and the partner inside one transaction, builds an InvoiceWriter, saves and commits,
 * then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Db;
using Cobra.Conto.Data;
using Cobra.Conto.Invoice;
using Leasing.Reports;

namespace Leasing.Forms
{
    /// <summary>
    /// Ajánlat böngésző ablak.
    /// </summary>
    public partial class OfferBrowser : Cobra.Base.BrowserBase
    {
        /// <summary>
        /// Loaded once in OfferBrowser_Load. Supplies the invoice file id, tax id and foreign
        /// currency code used by invoice generation and GetBankId. Invoicing is refused while
        /// InvoiceFileId is below 1.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();

        /// <summary>
        /// Holds a printer object only while ExecutePrint runs; the finally block sets it back to
        /// null.
        /// </summary>
        private OfferPrint offerPrint = null;

        /// <summary>
        /// A böngésző ablak konstruktora.
        /// </summary>
        public OfferBrowser()
        {
            InitializeComponent();
            base.SetConnection();
        }

        /// <summary>
        /// Amikor lefutott a formot töltő esemény.
        /// </summary>
        private void OfferBrowser_Load(object sender, EventArgs e)
        {
            // Payment is filled only here. Invoice generation later looks up the partner's payment
            // row by FindById in this table, so it must be loaded before the invoice button can be
            // used.
            this.taxTableAdapter.Fill(this.offerInvoicingDataSet.Tax);
            this.paymentTableAdapter.Fill(this.offerInvoicingDataSet.Payment);
            this.settingsValue.Load();
            this.leasingFileTableAdapter.Fill(this.offerBrowserDataSet.LeasingFile);
            // Under Mono the combo shows the first file without selecting it; the list and Új use
            // the selected file, so the shown one is selected.
            if (this.leasingFileCombo.Items.Count > 0)
                this.leasingFileCombo.SelectedIndex = 0;
            // Fills the report list that the report panel binds to. Refill runs last so the file
            // combo already has its selection when the grid query reads it.
            this.reportTableAdapter.Fill(this.offerBrowserDataSet.Report, 651);
            this.Refill();
        }

        /// <summary>
        /// Böngésző tábla feltöltése
        /// </summary>
        private void Refill()
        {
            // Stays 0 when nothing is selected in the combo, for example when the LeasingFile
            // table came back empty.
            int selectedValue = 0;
            if (leasingFileCombo.SelectedValue != null)
                selectedValue = (int)leasingFileCombo.SelectedValue;

            // Queries at most TopCount rows (100, as set on the grid) for the partner chosen in
            // PartnerEdit and the selected file. ClearBeforeFill is set, so the grid rows are
            // replaced rather than appended.
            this.leasingOfferBrowserTableAdapter.Fill(this.offerBrowserDataSet.LeasingOfferBrowser,
                this.Browser.TopCount, this.PartnerEdit.PartnerId, selectedValue);

        }

        /// <summary>
        /// Rekord részletező ablak megjelenítése.
        /// </summary>
        /// <param name="pId">Megjelenítendő rekord azonosítója.</param>
        private RecResults InvokeDetailDialog(int pId)
        {
            RecResults result = RecResults.NoSaveReport;
            OfferDialog dialog;
            // The dialog needs a file id, so with no file selected it warns and returns
            // NoSaveReport without opening anything.
            if (leasingFileCombo.SelectedValue == null)
            {
                CMessageBox.Warning(this, "Állomány nincs kiválasztva!");
                return RecResults.NoSaveReport;
            }

            dialog = new OfferDialog(pId);
            try
            {
                dialog.FileId = (int)leasingFileCombo.SelectedValue;

                // An id of 0 means a new offer (insert passes 0). For an existing offer, the
                // project name is copied from the current grid row.
                if (pId > 0)
                    dialog.ProjectName = Browser.CurrentRow.Cells[projectNameColumn.Index].Value.ToString();

                // Only on OK is the grid refilled and positioned on dialog.Id, so the saved
                // record, even a newly inserted one, becomes current.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Refill();
                    this.SetPrimaryKey(dialog.Id);
                    result = RecResults.SaveReport;
                }
            }
            finally
            {
                // Runs even if setting up or showing the dialog throws, so the dialog is always
                // disposed.
                if (dialog != null)
                    dialog.Dispose();
            }

            // The outcome is reported through the base class both for a save and for a cancel.
            this.ShowRecDetailResult(result);
            return result;
        }

        /// <summary>
        /// Az elsődleges kulcs értékének beállítása.
        /// </summary>
        /// <param name="pId">Azonosító érték.</param>
        private void SetPrimaryKey(Int32 pId)
        {
            Browser.SuspendLayout();

            // Searches the bound list by the Id column's data property, so the selected row
            // follows the record rather than a grid index.
            this.leasingOfferBrowserBindingSource.Position = this.leasingOfferBrowserBindingSource.Find(this.idColumn.DataPropertyName, pId);

            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Amikor a frissítés gombra kattintottak.
        /// </summary>
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            this.Refill();
        }

        /// <summary>
        /// Amikor az eszköztár beszúrásra kattintottak.
        /// </summary>
        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            InvokeDetailDialog(0);
        }

        /// <summary>
        /// Amikor az eszköztár módosításra kattintottak.
        /// </summary>
        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;

            // The id comes from the hidden Id column of the current row; an open always passes a
            // positive id here, unlike insert.
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[this.idColumn.Index].Value);
        }

        /// <summary>
        /// Amikor az eszköztár törlésre kattintottak.
        /// </summary>
        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {
            // Nothing is deleted without a current row or without the user's confirmation of the
            // row info returned by the grid.
            if (Browser.CurrentRow == null)
                return;

            // Az adatmező értékének lekérése.
            String info = Browser.GetCurrentRecInfo();

            // Felhasználó hagyta jóvá.
            if (!ConfirmRecDelete(info))
                return;

            RecResults result = RecResults.NoSaveReport;
            Boolean isClosed = false;

            // Ha le volt zárva a kapcsolat
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                isClosed = true;
            }

            try
            {
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = Connection;
                        cmd.Parameters.Clear();
                        // The row is removed straight from LeasingOffer by a parameterized
                        // command, bypassing the dataset.
                        cmd.CommandText = "DELETE FROM LeasingOffer WHERE (Id = @Id)";
                        cmd.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[this.idColumn.Index].Value));
                        cmd.ExecuteNonQuery();

                        result = RecResults.SaveReport;
                    }
                }
                catch (Exception ex)
                {
                    // A failed delete is shown as a warning and leaves the result at NoSaveReport;
                    // the exception does not propagate.
                    result = RecResults.NoSaveReport;
                    CMessageBox.Warning(this, ex.Message);
                }
            }
            finally
            {
                if (isClosed)
                {
                    Connection.Close();
                }
            }

            // The grid is refilled whether or not the delete succeeded, so it always reflects the
            // database before the result is reported.
            Browser.SuspendLayout();
            this.Refill();
            Browser.ResumeLayout(false);

            this.ShowRecDeleteResult(result, info);
        }

        /// <summary>
        /// Amikor a böngészőben rekordot választottak.
        /// </summary>
        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // Choosing a record acts as OK only when the OK button is visible.
            if (OkBtn.Visible)
            {
                OkBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Az ajánlat nyomtatása eseményblokk.
        /// </summary>
        private void offerPrintBtn_Click(object sender, EventArgs e)
        {
            // Both checks are needed: an empty grid and a grid with rows but no current row get
            // different messages. The confirmation defaults to No (Button2).
            if (this.Browser.RowCount == 0)
            {
                CMessageBox.Warning(this, "Nincs megjelenített ajánlat");
                return;
            }

            if (this.Browser.CurrentRow == null)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott ajánlat");
                return;
            }

            if (CMessageBox.Show(this, "Kiválasztott ajánlat nyomtatása indulhat?", "Ajánlat nyomtatás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // True sends the output to the printer; the preview path passes false.
            this.ExecutePrint(true);
        }

        /// <summary>
        /// A nyomtatási előnézet.
        /// </summary>
        private void reportPanel_PrintPreviewCommand(object sender, EventArgs e)
        {
            if (this.Browser.RowCount == 0)
            {
                CMessageBox.Warning(this, "Nincs megjelenített ajánlat");
                return;
            }

            if (this.Browser.CurrentRow == null)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott ajánlat");
                return;
            }

            this.ExecutePrint(false);
        }

        /// <summary>
        /// A nyomtatást végrehajtó eljárás.
        /// </summary>
        /// <param name="pIsPrintToPrint">Nyomtató felé indul-e a print</param>
        private void ExecutePrint(Boolean pIsPrintToPrint)
        {
            try
            {
                String note = String.Empty;

                // The note dialog is optional: if it is cancelled, printing still goes ahead with
                // an empty note.
                using (OfferNoteForm form = new OfferNoteForm())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        note = form.NoteText;
                    }
                }

                this.offerPrint = new OfferPrint();
                // Prints by the row's leasing project id, not the offer id, using the report,
                // printer and copy count chosen on the report panel.
                this.offerPrint.PrintToPrint((int)this.Browser.CurrentRow.Cells[this.leasingProjectIdColumn.Index].Value, this.reportPanel.ReportId,
                    this.reportPanel.PrinterName, this.reportPanel.Copies, note, pIsPrintToPrint);
            }
            catch (Exception ex)
            {
                // Any failure, including from the note dialog, is shown as a warning instead of
                // being rethrown.
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                this.offerPrint = null;
            }
        }

        /// <summary>
        /// A számla generálás eseményeinek blokkja.
        /// </summary>
        private void invoiceGenerationBtn_Click(object sender, EventArgs e)
        {
            // Checked before anything else, since every later step needs the invoice file id from
            // the settings.
            if (this.settingsValue.InvoiceFileId < 1)
            {
                CMessageBox.Warning(this, "Számlatömb nincs megadva");
                return;
            }

            if (this.Browser.RowCount == 0)
            {
                CMessageBox.Warning(this, "Nincs megjelenített ajánlat");
                return;
            }

            if (this.Browser.CurrentRow == null)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott ajánlat");
                return;
            }

            if (CMessageBox.Show(this, "Számlagenerálás indulhat?", "Számlagenerálás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Once the wait box is started, every exit path (the partner check, success and the
            // catch) calls wait.Stop.
            WaitBox wait = new WaitBox();
            wait.Line = "Számla generálás";
            wait.Start("Számla generálás", false);

            DataGridViewRow row = this.Browser.CurrentRow;
            // Reloads the partner by the row's hidden partner id. No match stops invoicing before
            // any connection or transaction is opened.
            this.partnerTableAdapter.Fill(this.offerInvoicingDataSet.Partner, (int)row.Cells[this.partnerIdColumn.Index].Value);
            if (this.offerInvoicingDataSet.Partner.Rows.Count == 0)
            {
                wait.Stop();
                CMessageBox.Warning(this, "Hibás partner azonosító, számlagenerálás nem folytatható!");
                return;
            }

            // The payment method id is taken from the partner and used both for the due date and
            // as the invoice's payment id.
            Int32 paymentId = (int)this.offerInvoicingDataSet.Partner.Rows[0][this.offerInvoicingDataSet.Partner.PaymentIdColumn];

            Boolean isClosed = false;
            // As in delete, the shared connection is opened only if closed and is closed again
            // only when opened here.
            SqlConnection connection = ConnectionManager.GetSqlConnection();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
                isClosed = true;
            }

            // Every adapter used below is bound to this one connection and transaction, so all
            // reads and the InvoiceWriter save share it and are committed or rolled back together.
            SqlTransaction transaction = connection.BeginTransaction();

            this.invoiceFileTableAdapter.Connection = connection;
            this.invoiceFileTableAdapter.Transaction = transaction;

            this.invoiceFileNoteTableAdapter.Connection = connection;
            this.invoiceFileNoteTableAdapter.Transaction = transaction;

            this.taxTableAdapter.Connection = connection;
            this.taxTableAdapter.Transaction = transaction;

            this.partnerTableAdapter.Connection = connection;
            this.partnerTableAdapter.Transaction = transaction;

            this.leasingOfferItemTableAdapter.Connection = connection;
            this.leasingOfferItemTableAdapter.Transaction = transaction;

            this.leasingOfferTableAdapter.Connection = connection;
            this.leasingOfferTableAdapter.Transaction = transaction;

            this.paymentTableAdapter.Connection = connection;
            this.paymentTableAdapter.Transaction = transaction;
            try
            {
                InvoiceBuilder.InvoiceWriter invoice;
                // The writer receives the invoice file id and the same connection and transaction.
                invoice = new InvoiceBuilder.InvoiceWriter(this.settingsValue.InvoiceFileId, connection, transaction);

                this.offerInvoicingDataSet.LeasingOfferItem.Clear();

                // Loads the offer by the row's Id. If no row comes back, Rows[0] throws, and the
                // catch rolls the transaction back.
                this.leasingOfferTableAdapter.Fill(this.offerInvoicingDataSet.LeasingOffer, (int)row.Cells[this.idColumn.Index].Value);
                var record = (OfferInvoicingDataSet.LeasingOfferRow)this.offerInvoicingDataSet.LeasingOffer.Rows[0];

                this.leasingOfferItemTableAdapter.Fill(this.offerInvoicingDataSet.LeasingOfferItem, (int)row.Cells[this.idColumn.Index].Value);

                // The head and foot notes are read for the invoice file in the language named by
                // the Data.Language.Default profile value.
                this.invoiceFileNoteTableAdapter.Fill(this.offerInvoicingDataSet.InvoiceFileNote, this.settingsValue.InvoiceFileId, SystemProfile.GetValueAsString("Data.Language.Default"));
                this.invoiceFileTableAdapter.Fill(this.offerInvoicingDataSet.InvoiceFile, this.settingsValue.InvoiceFileId);
                var invoiceFile = (OfferInvoicingDataSet.InvoiceFileRow)this.offerInvoicingDataSet.InvoiceFile.Rows[0];

                // Számla fejadatoknak, a feltöltés...
                invoice.InvoiceDate = DateTime.Today;

                // The due date is today plus the payment's Prompt days, for example a Prompt of 8
                // gives a due date eight days ahead. If no payment row matches, DueDate is left as
                // the writer has it, and the fulfilment and completion dates copy that same value.
                OfferInvoicingDataSet.PaymentRow paymentRow = this.offerInvoicingDataSet.Payment.FindById(paymentId);
                if (paymentRow != null)
                {
                    invoice.DueDate = DateTime.Today.AddDays(paymentRow.Prompt);
                }

                invoice.FulfilmentDate = invoice.DueDate;
                invoice.CompletionDate = invoice.DueDate;

                invoice.ContinousFulfilment = false;
                invoice.Deposit = false;
                invoice.Electronic = false;
                // An offer marked as currency is invoiced in the currency from the settings,
                // otherwise in HUF. The exchange rate is fixed at 1 in both cases, and the bank
                // account is chosen for that currency.
                if (record.IsCurrency)
                    invoice.CurrencyId = this.settingsValue.Deviza;
                else
                    invoice.CurrencyId = "HUF";
                invoice.BankAccountId = GetBankId(invoice.CurrencyId);
                invoice.PaymentId = paymentId;
                invoice.CurrencyRate = 1;
                invoice.TaxCurrencyRate = invoice.CurrencyRate;

                Int32 defaultTaxId = 0;
                Int32 defaultTaxTypeId = 0;
                Int32 itemNr = 0;

                // Each offer item becomes one invoice line, numbered from 1 in table order.
                foreach (OfferInvoicingDataSet.LeasingOfferItemRow leasingOfferItem in this.offerInvoicingDataSet.LeasingOfferItem.Rows)
                {
                    itemNr++;

                    var item = new InvoiceBuilder.InvoiceItemRow();
                    //Tételek
                    item.ItemNr = itemNr;

                    item.DescriptionDefault = leasingOfferItem.Item;
                    item.Quantity = 0;
                    item.Quantity = leasingOfferItem.Quantity;

                    if (!leasingOfferItem.IsMeasureSignNull())
                        item.MeasureDefault = leasingOfferItem.MeasureSign;

                    // Every line gets the tax id from the settings, and the domestic tax type of
                    // the invoice file only when that field is not null.
                    item.TaxId = this.settingsValue.TaxId;
                    defaultTaxId = this.settingsValue.TaxId;

                    if (!invoiceFile.IsDomesticTaxTypeIdNull())
                    {
                        item.TaxTypeId = invoiceFile.DomesticTaxTypeId;
                        defaultTaxTypeId = invoiceFile.DomesticTaxTypeId;
                    }

                    // The unit price is reduced by the item's Discount percentage, and the amount
                    // is that price times the quantity.
                    item.UnitPrice = leasingOfferItem.UnitPrice * ((100 - leasingOfferItem.Discount) / 100);
                    item.Amount = item.UnitPrice * item.Quantity;

                    // The rounding is away from zero, so with RoundItem set an amount of 12.5
                    // becomes 13 rather than 12. Otherwise it is rounded to two decimals.
                    if (invoiceFile.RoundItem)
                        item.Amount = Math.Round(item.Amount.Value, 0, MidpointRounding.AwayFromZero);
                    else
                        item.Amount = Math.Round(item.Amount.Value, 2, MidpointRounding.AwayFromZero);

                    // Adó kiszámolás
                    this.taxTableAdapter.Fill(this.offerInvoicingDataSet.Tax);

                    // The Tax table is refilled for every item, and the rate is then looked up by
                    // the settings tax id. If there is no matching row, item.Tax is not computed
                    // here before the rounding below reads its Value.
                    OfferInvoicingDataSet.TaxRow taxRow = this.offerInvoicingDataSet.Tax.FindById(defaultTaxId);
                    if (taxRow != null)
                        item.Tax = item.Amount * (taxRow.Rate / 100);

                    if (invoiceFile.RoundVat)
                        item.Tax = Math.Round(item.Tax.Value, 0, MidpointRounding.AwayFromZero);
                    else
                        item.Tax = Math.Round(item.Tax.Value, 2, MidpointRounding.AwayFromZero);

                    // Total is the rounded amount plus the rounded tax, rounded again by the
                    // invoice file's RoundTotal flag.
                    item.Total = item.Amount + item.Tax;

                    if (invoiceFile.RoundTotal)
                        item.Total = Math.Round(item.Total.Value, 0, MidpointRounding.AwayFromZero);
                    else
                        item.Total = Math.Round(item.Total.Value, 2, MidpointRounding.AwayFromZero);

                    item.NoteDefault = String.Empty;
                    invoice.InvoiceItems.Add(item);
                }

                // Król-e kitőlltve a számaok címzési szekciója
                if (this.offerInvoicingDataSet.Partner.Rows.Count > 0)
                {
                    // The invoice address takes the partner's Real fields and the postal address
                    // its Post fields. Both use the row's partner id and department 1.
                    OfferInvoicingDataSet.PartnerRow partnerRow 
                        = (OfferInvoicingDataSet.PartnerRow)this.offerInvoicingDataSet.Partner.Rows[0];
                    if (partnerRow != null)
                    {
                        invoice.InvoiceAddress.PartnerId = (int)row.Cells[this.partnerIdColumn.Index].Value;
                        invoice.InvoiceAddress.DepartmentId = 1;
                        invoice.InvoiceAddress.City = partnerRow.RealCity;
                        invoice.InvoiceAddress.Name = partnerRow.Name;
                        invoice.InvoiceAddress.Street = partnerRow.RealStreet;
                        invoice.InvoiceAddress.Zip = partnerRow.RealZip;

                        invoice.PostalAddress.PartnerId = (int)row.Cells[this.partnerIdColumn.Index].Value;
                        invoice.PostalAddress.DepartmentId = 1;

                        invoice.PostalAddress.City = partnerRow.PostCity;
                        invoice.PostalAddress.Name = partnerRow.Name;
                        invoice.PostalAddress.Street = partnerRow.PostStreet;
                        invoice.PostalAddress.Zip = partnerRow.PostZip;
                    }
                }

                if (this.offerInvoicingDataSet.InvoiceFileNote.Rows.Count > 0)
                {
                    // A head note is written only when the file's note is not DBNull, and it is
                    // then preceded by a line with the offer's voucher number. The foot note is
                    // copied unchanged.
                    if (!DBNull.Value.Equals(this.offerInvoicingDataSet.InvoiceFileNote.Rows[0][this.offerInvoicingDataSet.InvoiceFileNote.HeadNoteColumn]))
                    {
                        invoice.HeadNoteDefault = "Ajánlat száma: " + record.VoucherNum + Environment.NewLine +
                            (string)this.offerInvoicingDataSet.InvoiceFileNote.Rows[0][this.offerInvoicingDataSet.InvoiceFileNote.HeadNoteColumn];
                    }

                    if (!DBNull.Value.Equals(this.offerInvoicingDataSet.InvoiceFileNote.Rows[0][this.offerInvoicingDataSet.InvoiceFileNote.FootNoteColumn]))
                    {
                        invoice.FootNoteDefault = (string)this.offerInvoicingDataSet.InvoiceFileNote.Rows[0][this.offerInvoicingDataSet.InvoiceFileNote.FootNoteColumn];
                    }
                }

                // Save runs inside the transaction, and the commit follows only if it succeeds.
                // The form closes only after a successful commit.
                invoice.Save();
                transaction.Commit();
                this.offerInvoicingDataSet.AcceptChanges();

                wait.Stop();
                invoice = null;
                this.Close();
            }
            catch (System.Exception ex)
            {
                wait.Stop();
                // On any failure the wait box is stopped, the message shown and the transaction
                // rolled back, and the form stays open.
                CMessageBox.Failed(ex.Message);
                transaction.Rollback();
            }
            finally
            {
                if (isClosed)
                    connection.Close();
            }
        }

        /// <summary>
        /// Megadja a számlázási pénznemhez tartozó bankszámla Id-jét.
        /// </summary>
        /// <param name="pDeviza"> Pénznem</param>
        /// <returns></returns>
        private Int32 GetBankId(String pDeviza)
        {
            // Loads the bank accounts of the settings invoice file for the given currency. A
            // single row is used directly. With several rows, the first one flagged IsDefault
            // wins. With no rows, or with several and none flagged default, the result is 0.
            this.invoiceFileCurrencyTableAdapter.Fill(this.offerInvoicingDataSet.InvoiceFileCurrency, this.settingsValue.InvoiceFileId, pDeviza);
            if (this.offerInvoicingDataSet.InvoiceFileCurrency.Rows.Count > 0)
            {
                if (this.offerInvoicingDataSet.InvoiceFileCurrency.Rows.Count == 1)
                {
                    return (int)this.offerInvoicingDataSet.InvoiceFileCurrency.Rows[0][this.offerInvoicingDataSet.InvoiceFileCurrency.BankAccountIdColumn];
                }
                else
                    foreach (OfferInvoicingDataSet.InvoiceFileCurrencyRow row in this.offerInvoicingDataSet.InvoiceFileCurrency.Rows)
                    {
                        if (row.IsDefault)
                        {
                            return row.BankAccountId;
                        }
                    }
            }

            return 0;
        }
    }
}
