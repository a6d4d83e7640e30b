/*
 * Prints a delivery document for one leasing project, built on the shared PrintBase report form.
 * The constructor keeps the project id and a price flag. Load fills the currency list and sets the
 * issue date to today. PrepareReport loads the header and product rows, passes the data set to the
 * report loader, and writes the user's typed values into named report formulas. The text of the
 * currency chosen in devizaCombo is passed to the product query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Conto.Report;

namespace Leasing.Reports
{
    public class PrintIternationalDelivery : Cobra.Conto.Report.PrintBase
    {
        private System.Windows.Forms.GroupBox FilerGroupBox;
        private System.Windows.Forms.Label CMRLabel;
        private Cobra.Custom.TextLabel vanNrTextLabel;
        private System.Windows.Forms.TextBox cmrNrTextBox;
        private System.Windows.Forms.TextBox vanNrTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox destCountryTextBox;
        private System.Windows.Forms.Label label1;
        private Cobra.Custom.CComboBox devizaCombo;
        private PrintIternationalDeliveryDataSet printIternationalDeliveryDataSet;
        private System.Windows.Forms.BindingSource currencyBindingSource;
        private Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.CurrencyTableAdapter currencyTableAdapter;
        private System.Windows.Forms.BindingSource ekaerDeliveryProductBindingSource;
        private System.Windows.Forms.BindingSource ekaerDeliveryHeaderBindingSource;
        private Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.EkaerDeliveryHeaderTableAdapter ekaerDeliveryHeaderTableAdapter;
        private Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.EkaerDeliveryProductTableAdapter ekaerDeliveryProductTableAdapter;
        private System.Windows.Forms.GroupBox ParamGroupBox;
        private System.Windows.Forms.CheckBox StripingCheckBox;
        private Cobra.Custom.DateEdit issuedDateEdit;
        private System.Windows.Forms.Label dateLabel;

        /// <summary>
        /// Holds the first header row of the latest PrepareReport run. It stays null until that
        /// run, and only its start and end dates are read.
        /// </summary>
        private PrintIternationalDeliveryDataSet.EkaerDeliveryHeaderRow drow = null;
        private string userLanguage = Cobra.Profile.ClientProfile.LanguageId;
        /// <summary>
        /// Both language ids are read once, when the form object is created.
        /// </summary>
        private string defLanguage = Cobra.Conto.Data.SystemProfile.GetValueAsString("Data.Language.Default");

        private int mLeasingProjectId = 0;
        private bool mIsPrice = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pLeasingProjectId selects the header and product rows, and pIsPrice decides the value
        /// written to the price formula.
        /// </summary>
        public PrintIternationalDelivery(int pLeasingProjectId, bool pIsPrice)
        {
            InitializeComponent();

            base.SetConnection();

            mLeasingProjectId = pLeasingProjectId;
            mIsPrice = pIsPrice;

            mReportType = ReportTypes.Value.EkaerSzalliteLevel;
        }

        private void PrintIternationalDelivery_Load(object sender, EventArgs e)
        {
            this.currencyTableAdapter.Fill(this.printIternationalDeliveryDataSet.Currency);
            this.issuedDateEdit.Value = DateTime.Today;
        }

        private void PrintIternationalDelivery_Shown(object sender, EventArgs e)
        {
        }

        protected override void PrepareReport()
        {
            printIternationalDeliveryDataSet.EkaerDeliveryProduct.Clear();

            this.ekaerDeliveryHeaderTableAdapter.Fill(this.printIternationalDeliveryDataSet.EkaerDeliveryHeader, mLeasingProjectId);
            // If the project has no header row there is nothing to print, so ReportEmptyException
            // ends the run before the product query.
            if (printIternationalDeliveryDataSet.EkaerDeliveryHeader.Rows.Count == 0)
            {
                throw new ReportEmptyException();
            }

            // Only the first header row is used.
            drow = (PrintIternationalDeliveryDataSet.EkaerDeliveryHeaderRow)printIternationalDeliveryDataSet.EkaerDeliveryHeader.Rows[0];

            // The combo shows the Id column of the Currency table, so its Text is the selected
            // currency Id.
            this.ekaerDeliveryProductTableAdapter.Fill(this.printIternationalDeliveryDataSet.EkaerDeliveryProduct, this.devizaCombo.Text, mLeasingProjectId);            

            // The default language goes in as the main language and the user's own language as the
            // foreign one.
            mReportLoader.LanguageId = defLanguage;
            mReportLoader.ForeignLanguageId = userLanguage;

            mReportLoader.SetData(printIternationalDeliveryDataSet);

            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_dest_country", destCountryTextBox.Text);
            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_van_license", vanNrTextBox.Text);
            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_cmr", cmrNrTextBox.Text);
            // Load starts this editor at today's date.
            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_issuedate", ((DateTime)issuedDateEdit.Value).ToShortDateString());
            
            // Joins the header's start and end dates, each in the current culture's short date
            // format, with " - " between them.
            Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_range", drow.StartDate.ToShortDateString() + " - " + drow.Enddate.ToShortDateString());

            // The price formula gets the text "1" when the constructor flag is true and "0"
            // otherwise.
            if (mIsPrice == true)
            {
                Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_price", "1");
            }
            else
            {
                Cobra.Conto.Report.Reports.ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_price", "0");
            }
        }

        /// <summary>
        /// The components container owns the three binding sources, so disposing it releases them
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter controls and binds the currency combo to the Currency table, using Id
        /// as both display and value. It also hides the parameter group with the striping checkbox
        /// and attaches the Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FilerGroupBox = new System.Windows.Forms.GroupBox();
            this.issuedDateEdit = new Cobra.Custom.DateEdit();
            this.dateLabel = new System.Windows.Forms.Label();
            this.devizaCombo = new Cobra.Custom.CComboBox();
            this.ekaerDeliveryProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printIternationalDeliveryDataSet = new PrintIternationalDeliveryDataSet();
            this.currencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.destCountryTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmrNrTextBox = new System.Windows.Forms.TextBox();
            this.vanNrTextBox = new System.Windows.Forms.TextBox();
            this.CMRLabel = new System.Windows.Forms.Label();
            this.vanNrTextLabel = new Cobra.Custom.TextLabel();
            this.currencyTableAdapter = new Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.CurrencyTableAdapter();
            this.ekaerDeliveryHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ekaerDeliveryHeaderTableAdapter = new Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.EkaerDeliveryHeaderTableAdapter();
            this.ekaerDeliveryProductTableAdapter = new Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters.EkaerDeliveryProductTableAdapter();
            this.StripingCheckBox = new System.Windows.Forms.CheckBox();
            this.ParamGroupBox = new System.Windows.Forms.GroupBox();
            this.functionPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.FilerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ekaerDeliveryProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printIternationalDeliveryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ekaerDeliveryHeaderBindingSource)).BeginInit();
            this.ParamGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // functionPanel
            // 
            this.functionPanel.Location = new System.Drawing.Point(0, 587);
            this.functionPanel.Size = new System.Drawing.Size(984, 39);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.ParamGroupBox);
            this.filterPanel.Controls.Add(this.FilerGroupBox);
            this.filterPanel.Size = new System.Drawing.Size(254, 333);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(650, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(984, 1);
            // 
            // splitContainer
            // 
            this.splitContainer.Size = new System.Drawing.Size(984, 587);
            this.splitContainer.SplitterDistance = 726;
            // 
            // reportViewerSeparatorPanel
            // 
            this.reportViewerSeparatorPanel.Location = new System.Drawing.Point(725, 0);
            this.reportViewerSeparatorPanel.Size = new System.Drawing.Size(1, 587);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(984, 626);
            // 
            // FilerGroupBox
            // 
            this.FilerGroupBox.Controls.Add(this.issuedDateEdit);
            this.FilerGroupBox.Controls.Add(this.dateLabel);
            this.FilerGroupBox.Controls.Add(this.devizaCombo);
            this.FilerGroupBox.Controls.Add(this.label2);
            this.FilerGroupBox.Controls.Add(this.destCountryTextBox);
            this.FilerGroupBox.Controls.Add(this.label1);
            this.FilerGroupBox.Controls.Add(this.cmrNrTextBox);
            this.FilerGroupBox.Controls.Add(this.vanNrTextBox);
            this.FilerGroupBox.Controls.Add(this.CMRLabel);
            this.FilerGroupBox.Controls.Add(this.vanNrTextLabel);
            this.FilerGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilerGroupBox.Location = new System.Drawing.Point(0, 0);
            this.FilerGroupBox.Name = "FilerGroupBox";
            this.FilerGroupBox.Size = new System.Drawing.Size(254, 154);
            this.FilerGroupBox.TabIndex = 78;
            this.FilerGroupBox.TabStop = false;
            this.FilerGroupBox.Text = "Szűrő adatok";
            // 
            // issuedDateEdit
            // 
            this.issuedDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.issuedDateEdit.Location = new System.Drawing.Point(70, 19);
            this.issuedDateEdit.Name = "issuedDateEdit";
            this.issuedDateEdit.Size = new System.Drawing.Size(75, 20);
            this.issuedDateEdit.TabIndex = 121;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(7, 22);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(48, 13);
            this.dateLabel.TabIndex = 122;
            this.dateLabel.Text = "Kiállítva:";
            // 
            // devizaCombo
            // 
            this.devizaCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.devizaCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.devizaCombo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.ekaerDeliveryProductBindingSource, "Quantity", true));
            this.devizaCombo.DataSource = this.currencyBindingSource;
            this.devizaCombo.DisplayMember = "Id";
            this.devizaCombo.FormattingEnabled = true;
            this.devizaCombo.Location = new System.Drawing.Point(70, 45);
            this.devizaCombo.Name = "devizaCombo";
            this.devizaCombo.Size = new System.Drawing.Size(63, 21);
            this.devizaCombo.TabIndex = 120;
            this.devizaCombo.ValueMember = "Id";
            // 
            // ekaerDeliveryProductBindingSource
            // 
            this.ekaerDeliveryProductBindingSource.DataMember = "EkaerDeliveryProduct";
            this.ekaerDeliveryProductBindingSource.DataSource = this.printIternationalDeliveryDataSet;
            // 
            // printIternationalDeliveryDataSet
            // 
            this.printIternationalDeliveryDataSet.DataSetName = "PrintIternationalDeliveryDataSet";
            this.printIternationalDeliveryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // currencyBindingSource
            // 
            this.currencyBindingSource.DataMember = "Currency";
            this.currencyBindingSource.DataSource = this.printIternationalDeliveryDataSet;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(5, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 119;
            this.label2.Text = "Deviza:";
            // 
            // destCountryTextBox
            // 
            this.destCountryTextBox.Location = new System.Drawing.Point(70, 72);
            this.destCountryTextBox.Name = "destCountryTextBox";
            this.destCountryTextBox.Size = new System.Drawing.Size(172, 20);
            this.destCountryTextBox.TabIndex = 118;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(7, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = "Célország:";
            // 
            // cmrNrTextBox
            // 
            this.cmrNrTextBox.Location = new System.Drawing.Point(70, 124);
            this.cmrNrTextBox.Name = "cmrNrTextBox";
            this.cmrNrTextBox.Size = new System.Drawing.Size(172, 20);
            this.cmrNrTextBox.TabIndex = 116;
            // 
            // vanNrTextBox
            // 
            this.vanNrTextBox.Location = new System.Drawing.Point(70, 98);
            this.vanNrTextBox.Name = "vanNrTextBox";
            this.vanNrTextBox.Size = new System.Drawing.Size(172, 20);
            this.vanNrTextBox.TabIndex = 115;
            // 
            // CMRLabel
            // 
            this.CMRLabel.AutoSize = true;
            this.CMRLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CMRLabel.Location = new System.Drawing.Point(7, 127);
            this.CMRLabel.Name = "CMRLabel";
            this.CMRLabel.Size = new System.Drawing.Size(61, 13);
            this.CMRLabel.TabIndex = 66;
            this.CMRLabel.Text = "CMR szám:";
            // 
            // vanNrTextLabel
            // 
            this.vanNrTextLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vanNrTextLabel.Location = new System.Drawing.Point(7, 100);
            this.vanNrTextLabel.Name = "vanNrTextLabel";
            this.vanNrTextLabel.Size = new System.Drawing.Size(59, 13);
            this.vanNrTextLabel.TabIndex = 114;
            this.vanNrTextLabel.Text = "VAN szám:";
            // 
            // currencyTableAdapter
            // 
            this.currencyTableAdapter.ClearBeforeFill = true;
            // 
            // ekaerDeliveryHeaderBindingSource
            // 
            this.ekaerDeliveryHeaderBindingSource.DataMember = "EkaerDeliveryHeader";
            this.ekaerDeliveryHeaderBindingSource.DataSource = this.printIternationalDeliveryDataSet;
            // 
            // ekaerDeliveryHeaderTableAdapter
            // 
            this.ekaerDeliveryHeaderTableAdapter.ClearBeforeFill = true;
            // 
            // ekaerDeliveryProductTableAdapter
            // 
            this.ekaerDeliveryProductTableAdapter.ClearBeforeFill = true;
            // 
            // StripingCheckBox
            // 
            this.StripingCheckBox.AutoSize = true;
            this.StripingCheckBox.Checked = true;
            this.StripingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StripingCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StripingCheckBox.Location = new System.Drawing.Point(10, 17);
            this.StripingCheckBox.Name = "StripingCheckBox";
            this.StripingCheckBox.Size = new System.Drawing.Size(150, 17);
            this.StripingCheckBox.TabIndex = 104;
            this.StripingCheckBox.Text = "Tételek sávos kiemeléssel";
            this.StripingCheckBox.UseVisualStyleBackColor = true;
            // 
            // ParamGroupBox
            // 
            this.ParamGroupBox.Controls.Add(this.StripingCheckBox);
            this.ParamGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ParamGroupBox.Location = new System.Drawing.Point(0, 154);
            this.ParamGroupBox.Name = "ParamGroupBox";
            this.ParamGroupBox.Size = new System.Drawing.Size(254, 38);
            this.ParamGroupBox.TabIndex = 77;
            this.ParamGroupBox.TabStop = false;
            this.ParamGroupBox.Text = "Paraméterek";
            this.ParamGroupBox.Visible = false;
            // 
            // PrintIternationalDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.MinimumSize = new System.Drawing.Size(173, 113);
            this.Name = "PrintIternationalDelivery";
            this.Text = "Nemzetközi szállítólevél nyomtatás";
            this.Load += new System.EventHandler(this.PrintIternationalDelivery_Load);
            this.Shown += new System.EventHandler(this.PrintIternationalDelivery_Shown);
            this.functionPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.FilerGroupBox.ResumeLayout(false);
            this.FilerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ekaerDeliveryProductBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printIternationalDeliveryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ekaerDeliveryHeaderBindingSource)).EndInit();
            this.ParamGroupBox.ResumeLayout(false);
            this.ParamGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
