/*
 * Prints a domestic delivery note for one leasing project, with or without prices. The constructor
 * only stores the project id and the price flag. The PrepareReport override of PrintBase then
 * works in a fixed order. It fills the header table first and throws ReportEmptyException when the
 * project has no header row, before any other query runs. It then fills products, other items and
 * services, and clears the prices when they are not wanted. Finally it hands the dataset to the
 * report loader and sets the date-range and price formulas.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Conto.Report;

namespace Leasing.Reports
{
    /// <summary>
    /// Belföldi szállítólevél nyomtatása egy bérlet ügyletről: fejadatok, bérelt termékek, egyéb
    /// tételek és szolgáltatások, árakkal vagy árak nélkül.
    /// </summary>
    public class DeliveryNotePrint : Cobra.Conto.Report.PrintBase
    {
        private DeliveryNotePrintDataSet deliveryNotePrintDataSet;
        private Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryHeaderTableAdapter deliveryHeaderTableAdapter;
        private Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryProductTableAdapter deliveryProductTableAdapter;
        private Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryItemTableAdapter deliveryItemTableAdapter;
        private Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryServiceTableAdapter deliveryServiceTableAdapter;

        private DeliveryNotePrintDataSet.DeliveryHeaderRow drow = null;
        private string userLanguage = Cobra.Profile.ClientProfile.LanguageId;
        private string defLanguage = Cobra.Conto.Data.SystemProfile.GetValueAsString("Data.Language.Default");

        private int mLeasingProjectId = 0;
        private bool mIsPrice = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pIsPrice controls two things: whether price cells are cleared in the data, and which
        /// value the param_price formula receives.
        /// </summary>
        public DeliveryNotePrint(int pLeasingProjectId, bool pIsPrice)
        {
            InitializeComponent();

            // Runs after InitializeComponent has created the dataset and the four table adapters.
            base.SetConnection();

            mLeasingProjectId = pLeasingProjectId;
            mIsPrice = pIsPrice;

            mReportType = ReportTypes.Value.BerlesSzallitoLevel;
        }

        protected override void PrepareReport()
        {
            this.deliveryHeaderTableAdapter.Fill(this.deliveryNotePrintDataSet.DeliveryHeader, mLeasingProjectId);
            // Fejadat nélkül nincs szállítólevél.
            if (deliveryNotePrintDataSet.DeliveryHeader.Rows.Count == 0)
            {
                throw new ReportEmptyException();
            }
            // Only the first header row is used; it supplies the two dates for the param_range
            // formula below.
            drow = deliveryNotePrintDataSet.DeliveryHeader[0];

            this.deliveryProductTableAdapter.Fill(this.deliveryNotePrintDataSet.DeliveryProduct, mLeasingProjectId);
            this.deliveryItemTableAdapter.Fill(this.deliveryNotePrintDataSet.DeliveryItem, mLeasingProjectId);
            this.deliveryServiceTableAdapter.Fill(this.deliveryNotePrintDataSet.DeliveryService, mLeasingProjectId);

            // Árak nélküli nyomtatásnál az árak üresek maradnak.
            if (!mIsPrice)
            {
                foreach (DeliveryNotePrintDataSet.DeliveryProductRow row in deliveryNotePrintDataSet.DeliveryProduct)
                    row.SetPriceNull();
                foreach (DeliveryNotePrintDataSet.DeliveryServiceRow row in deliveryNotePrintDataSet.DeliveryService)
                    row.SetUnitPriceNull();
            }

            // A fő nyelv a rendszer alapértelmezett nyelve, az idegen nyelv a felhasználó profiljáé.
            mReportLoader.LanguageId = defLanguage;
            mReportLoader.ForeignLanguageId = userLanguage;

            mReportLoader.SetData(deliveryNotePrintDataSet);

            // The text is the header's StartDate and Enddate, each in the current culture's short
            // date format, joined by " - ".
            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_range", drow.StartDate.ToShortDateString() + " - " + drow.Enddate.ToShortDateString());

            // Writes "1" for priced prints and "0" for unpriced ones. This formula and the cleared
            // data cells are set separately, so a change to one must be matched in the other.
            if (mIsPrice == true)
            {
                Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_price", "1");
            }
            else
            {
                Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_price", "0");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. The panels resized here are inherited from PrintBase and sized for
        /// a 984-pixel-wide window. Each SuspendLayout or BeginInit call is paired with a
        /// ResumeLayout or EndInit call at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.deliveryNotePrintDataSet = new DeliveryNotePrintDataSet();
            this.deliveryHeaderTableAdapter = new Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryHeaderTableAdapter();
            this.deliveryProductTableAdapter = new Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryProductTableAdapter();
            this.deliveryItemTableAdapter = new Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryItemTableAdapter();
            this.deliveryServiceTableAdapter = new Leasing.Reports.DeliveryNotePrintDataSetTableAdapters.DeliveryServiceTableAdapter();
            this.functionPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryNotePrintDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // functionPanel
            // 
            this.functionPanel.Location = new System.Drawing.Point(0, 587);
            this.functionPanel.Size = new System.Drawing.Size(984, 39);
            // 
            // filterPanel
            // 
            this.filterPanel.Size = new System.Drawing.Size(254, 333);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(650, 1);
            // 
            // splitContainer
            // 
            this.splitContainer.Size = new System.Drawing.Size(984, 587);
            this.splitContainer.SplitterDistance = 726;
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(984, 626);
            // 
            // deliveryNotePrintDataSet
            // 
            this.deliveryNotePrintDataSet.DataSetName = "DeliveryNotePrintDataSet";
            this.deliveryNotePrintDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // deliveryHeaderTableAdapter
            // 
            this.deliveryHeaderTableAdapter.ClearBeforeFill = true;
            // 
            // deliveryProductTableAdapter
            // 
            this.deliveryProductTableAdapter.ClearBeforeFill = true;
            // 
            // deliveryItemTableAdapter
            // 
            this.deliveryItemTableAdapter.ClearBeforeFill = true;
            // 
            // deliveryServiceTableAdapter
            // 
            this.deliveryServiceTableAdapter.ClearBeforeFill = true;
            // 
            // DeliveryNotePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.MinimumSize = new System.Drawing.Size(173, 113);
            this.Name = "DeliveryNotePrint";
            this.Text = "Belföldi szállítólevél nyomtatás";
            this.functionPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deliveryNotePrintDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
