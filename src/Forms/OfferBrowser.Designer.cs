using Cobra.Custom;
using Cobra.Conto.Partner;
namespace Leasing.Forms
{
    public partial class OfferBrowser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.voucherNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerIdColumn = new Cobra.Custom.IdentityColumn();
            this.leasingOfferBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.offerBrowserDataSet = new Leasing.Forms.OfferBrowserDataSet();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.offerPrintBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.invoiceGenerationBtn = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.leasingFileCombo = new Cobra.Custom.CComboBox();
            this.leasingFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileLlabel = new System.Windows.Forms.Label();
            this.PartnerEdit = new Cobra.Conto.Partner.PartnerEdit();
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957 = new Cobra.Custom.TriangleButton();
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5 = new Cobra.Custom.TriangleButton();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.leasingFileTableAdapter = new Leasing.Forms.OfferBrowserDataSetTableAdapters.LeasingFileTableAdapter();
            this.leasingOfferBrowserTableAdapter = new Leasing.Forms.OfferBrowserDataSetTableAdapters.LeasingOfferBrowserTableAdapter();
            this.reportPanel = new Cobra.Custom.ReportPanel();
            this.reportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportTableAdapter = new Leasing.Forms.OfferBrowserDataSetTableAdapters.ReportTableAdapter();
            this.offerInvoicingDataSet = new Leasing.Forms.OfferInvoicingDataSet();
            this.invoiceFileCurrencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invoiceFileCurrencyTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileCurrencyTableAdapter();
            this.leasingOfferBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingOfferTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.LeasingOfferTableAdapter();
            this.leasingOfferItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingOfferItemTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.LeasingOfferItemTableAdapter();
            this.invoiceFileNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invoiceFileNoteTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileNoteTableAdapter();
            this.invoiceFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invoiceFileTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileTableAdapter();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.PartnerTableAdapter();
            this.paymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paymentTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.PaymentTableAdapter();
            this.taxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxTableAdapter = new Leasing.Forms.OfferInvoicingDataSetTableAdapters.TaxTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBrowserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.browserToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).BeginInit();
            this.PartnerEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerInvoicingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileCurrencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileNoteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.reportPanel);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 405);
            this.FunctionPanel.Size = new System.Drawing.Size(747, 56);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.reportPanel, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Controls.Add(this.panel1);
            this.DataPanel.Controls.Add(this.browserToolStrip1);
            this.DataPanel.Location = new System.Drawing.Point(0, 5);
            this.DataPanel.Size = new System.Drawing.Size(747, 366);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(560, 1);
            this.ButtonsPanel.Size = new System.Drawing.Size(187, 55);
            this.CancelBtn.Location = new System.Drawing.Point(99, 12);
            this.OkBtn.Location = new System.Drawing.Point(7, 12);
            // 
            // formManager
            // 
            this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.leasingFileCombo);
            this.FilterPanel.Controls.Add(this.fileLlabel);
            this.FilterPanel.Controls.Add(this.PartnerEdit);
            this.FilterPanel.Controls.Add(this.partnerLabel);
            this.FilterPanel.Location = new System.Drawing.Point(0, 371);
            this.FilterPanel.Size = new System.Drawing.Size(747, 34);
            this.FilterPanel.Controls.SetChildIndex(this.partnerLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PartnerEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.fileLlabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.leasingFileCombo, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(747, 5);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(747, 461);
            // 
            // Browser
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherNumColumn,
            this.projectNameColumn,
            this.partnerNameColumn,
            this.idColumn,
            this.leasingProjectIdColumn,
            this.partnerIdColumn});
            this.Browser.DataSource = this.leasingOfferBrowserBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(747, 340);
            this.Browser.TabIndex = 5;
            this.Browser.TopCount = 100;
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            // 
            // voucherNumColumn
            // 
            this.voucherNumColumn.DataPropertyName = "VoucherNum";
            this.voucherNumColumn.HeaderText = "Ügylet ref.szám";
            this.voucherNumColumn.Name = "voucherNumColumn";
            // 
            // projectNameColumn
            // 
            this.projectNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.projectNameColumn.DataPropertyName = "ProjectName";
            this.projectNameColumn.HeaderText = "Kölcsön ügylet";
            this.projectNameColumn.Name = "projectNameColumn";
            // 
            // partnerNameColumn
            // 
            this.partnerNameColumn.DataPropertyName = "PartnerName";
            this.partnerNameColumn.HeaderText = "Partner";
            this.partnerNameColumn.Name = "partnerNameColumn";
            this.partnerNameColumn.Width = 250;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // leasingProjectIdColumn
            // 
            this.leasingProjectIdColumn.DataPropertyName = "LeasingProjectId";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProjectIdColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.leasingProjectIdColumn.HeaderText = "LeasingProjectId";
            this.leasingProjectIdColumn.Name = "leasingProjectIdColumn";
            this.leasingProjectIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProjectIdColumn.Visible = false;
            this.leasingProjectIdColumn.Width = 34;
            // 
            // partnerIdColumn
            // 
            this.partnerIdColumn.DataPropertyName = "PartnerId";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.partnerIdColumn.HeaderText = "PartnerId";
            this.partnerIdColumn.Name = "partnerIdColumn";
            this.partnerIdColumn.Visible = false;
            this.partnerIdColumn.Width = 34;
            // 
            // leasingOfferBrowserBindingSource
            // 
            this.leasingOfferBrowserBindingSource.DataMember = "LeasingOfferBrowser";
            this.leasingOfferBrowserBindingSource.DataSource = this.offerBrowserDataSet;
            // 
            // offerBrowserDataSet
            // 
            this.offerBrowserDataSet.DataSetName = "OfferBrowserDataSet";
            this.offerBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.offerPrintBtn,
            this.toolStripSeparator2,
            this.invoiceGenerationBtn});
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 341);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(747, 25);
            this.browserToolStrip1.TabIndex = 6;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // offerPrintBtn
            // 
            this.offerPrintBtn.Image = global::Leasing.Properties.Resources.print;
            this.offerPrintBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.offerPrintBtn.Name = "offerPrintBtn";
            this.offerPrintBtn.Size = new System.Drawing.Size(123, 22);
            this.offerPrintBtn.Text = "Ajánlat nyomtatás";
            this.offerPrintBtn.Click += new System.EventHandler(this.offerPrintBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // invoiceGenerationBtn
            // 
            this.invoiceGenerationBtn.Image = global::Leasing.Properties.Resources.modify_mode;
            this.invoiceGenerationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.invoiceGenerationBtn.Name = "invoiceGenerationBtn";
            this.invoiceGenerationBtn.Size = new System.Drawing.Size(117, 22);
            this.invoiceGenerationBtn.Text = "Számla generálás";
            this.invoiceGenerationBtn.Click += new System.EventHandler(this.invoiceGenerationBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(747, 1);
            this.panel1.TabIndex = 7;
            // 
            // leasingFileCombo
            // 
            this.leasingFileCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leasingFileCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.leasingFileCombo.DataSource = this.leasingFileBindingSource;
            this.leasingFileCombo.DisplayMember = "Name";
            this.leasingFileCombo.FormattingEnabled = true;
            this.leasingFileCombo.Location = new System.Drawing.Point(65, 6);
            this.leasingFileCombo.Name = "leasingFileCombo";
            this.leasingFileCombo.Size = new System.Drawing.Size(159, 21);
            this.leasingFileCombo.TabIndex = 111;
            this.leasingFileCombo.ValueMember = "Id";
            // 
            // leasingFileBindingSource
            // 
            this.leasingFileBindingSource.DataMember = "LeasingFile";
            this.leasingFileBindingSource.DataSource = this.offerBrowserDataSet;
            // 
            // fileLlabel
            // 
            this.fileLlabel.AutoSize = true;
            this.fileLlabel.Location = new System.Drawing.Point(5, 9);
            this.fileLlabel.Name = "fileLlabel";
            this.fileLlabel.Size = new System.Drawing.Size(54, 13);
            this.fileLlabel.TabIndex = 110;
            this.fileLlabel.Text = "Állomány:";
            // 
            // PartnerEdit
            // 
            this.PartnerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PartnerEdit.Controls.Add(this.object_f38b3850_1bb1_402f_968d_6913b71e6957);
            this.PartnerEdit.Controls.Add(this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5);
            this.PartnerEdit.Location = new System.Drawing.Point(283, 6);
            this.PartnerEdit.Name = "PartnerEdit";
            this.PartnerEdit.Size = new System.Drawing.Size(182, 21);
            this.PartnerEdit.TabIndex = 109;
            // 
            // object_f38b3850_1bb1_402f_968d_6913b71e6957
            // 
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.BackColor = System.Drawing.Color.Red;
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.Kind = Cobra.Custom.TriangleButton.Kinds.UpLeftCorner;
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.Location = new System.Drawing.Point(0, 0);
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.Name = "object_f38b3850_1bb1_402f_968d_6913b71e6957";
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.Size = new System.Drawing.Size(7, 7);
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.TabIndex = 0;
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.TabStop = false;
            this.object_f38b3850_1bb1_402f_968d_6913b71e6957.Visible = false;
            // 
            // object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5
            // 
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.BackColor = System.Drawing.Color.Magenta;
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.Kind = Cobra.Custom.TriangleButton.Kinds.UpRightCorner;
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.Location = new System.Drawing.Point(253, 0);
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.Name = "object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5";
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.Size = new System.Drawing.Size(7, 7);
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.TabIndex = 1;
            this.object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5.TabStop = false;
            // 
            // partnerLabel
            // 
            this.partnerLabel.AutoSize = true;
            this.partnerLabel.Location = new System.Drawing.Point(234, 9);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(43, 13);
            this.partnerLabel.TabIndex = 108;
            this.partnerLabel.Text = "Partner";
            // 
            // leasingFileTableAdapter
            // 
            this.leasingFileTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOfferBrowserTableAdapter
            // 
            this.leasingOfferBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // reportPanel
            // 
            this.reportPanel.DataSource = this.reportBindingSource;
            this.reportPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.reportPanel.Location = new System.Drawing.Point(0, 1);
            this.reportPanel.Name = "reportPanel";
            this.reportPanel.ReportSelectedValue = 0;
            this.reportPanel.ShowPreview = true;
            this.reportPanel.Size = new System.Drawing.Size(534, 55);
            this.reportPanel.TabIndex = 39;
            this.reportPanel.PrintPreviewCommand += new System.EventHandler(this.reportPanel_PrintPreviewCommand);
            // 
            // reportBindingSource
            // 
            this.reportBindingSource.DataMember = "Report";
            this.reportBindingSource.DataSource = this.offerBrowserDataSet;
            // 
            // reportTableAdapter
            // 
            this.reportTableAdapter.ClearBeforeFill = true;
            // 
            // offerInvoicingDataSet
            // 
            this.offerInvoicingDataSet.DataSetName = "OfferInvoicingDataSet";
            this.offerInvoicingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // invoiceFileCurrencyBindingSource
            // 
            this.invoiceFileCurrencyBindingSource.DataMember = "InvoiceFileCurrency";
            this.invoiceFileCurrencyBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // invoiceFileCurrencyTableAdapter
            // 
            this.invoiceFileCurrencyTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOfferBindingSource
            // 
            this.leasingOfferBindingSource.DataMember = "LeasingOffer";
            this.leasingOfferBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // leasingOfferTableAdapter
            // 
            this.leasingOfferTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOfferItemBindingSource
            // 
            this.leasingOfferItemBindingSource.DataMember = "LeasingOfferItem";
            this.leasingOfferItemBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // leasingOfferItemTableAdapter
            // 
            this.leasingOfferItemTableAdapter.ClearBeforeFill = true;
            // 
            // invoiceFileNoteBindingSource
            // 
            this.invoiceFileNoteBindingSource.DataMember = "InvoiceFileNote";
            this.invoiceFileNoteBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // invoiceFileNoteTableAdapter
            // 
            this.invoiceFileNoteTableAdapter.ClearBeforeFill = true;
            // 
            // invoiceFileBindingSource
            // 
            this.invoiceFileBindingSource.DataMember = "InvoiceFile";
            this.invoiceFileBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // invoiceFileTableAdapter
            // 
            this.invoiceFileTableAdapter.ClearBeforeFill = true;
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataMember = "Partner";
            this.partnerBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // partnerTableAdapter
            // 
            this.partnerTableAdapter.ClearBeforeFill = true;
            // 
            // paymentBindingSource
            // 
            this.paymentBindingSource.DataMember = "Payment";
            this.paymentBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // paymentTableAdapter
            // 
            this.paymentTableAdapter.ClearBeforeFill = true;
            // 
            // taxBindingSource
            // 
            this.taxBindingSource.DataMember = "Tax";
            this.taxBindingSource.DataSource = this.offerInvoicingDataSet;
            // 
            // taxTableAdapter
            // 
            this.taxTableAdapter.ClearBeforeFill = true;
            // 
            // OfferBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 516);
            this.MinimumSize = new System.Drawing.Size(263, 184);
            this.Name = "OfferBrowser";
            this.Text = "Ajánlatok";
            this.Load += new System.EventHandler(this.OfferBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBrowserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.browserToolStrip1.ResumeLayout(false);
            this.browserToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).EndInit();
            this.PartnerEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerInvoicingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileCurrencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileNoteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CBrowserGrid Browser;

        private Cobra.Custom.BrowserToolStrip browserToolStrip1;

        private System.Windows.Forms.Panel panel1;

        private CComboBox leasingFileCombo;

        private System.Windows.Forms.Label fileLlabel;

        private Cobra.Conto.Partner.PartnerEdit PartnerEdit;

        private Cobra.Custom.TriangleButton object_f38b3850_1bb1_402f_968d_6913b71e6957;

        private Cobra.Custom.TriangleButton object_a98ca818_a6e2_4dcb_b9ba_eeb0f5e4adf5;

        private System.Windows.Forms.Label partnerLabel;

        private OfferBrowserDataSet offerBrowserDataSet;

        private System.Windows.Forms.BindingSource leasingFileBindingSource;

        private Leasing.Forms.OfferBrowserDataSetTableAdapters.LeasingFileTableAdapter leasingFileTableAdapter;

        private System.Windows.Forms.BindingSource leasingOfferBrowserBindingSource;

        private Leasing.Forms.OfferBrowserDataSetTableAdapters.LeasingOfferBrowserTableAdapter leasingOfferBrowserTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Cobra.Custom.ReportPanel reportPanel;
        private System.Windows.Forms.BindingSource reportBindingSource;
        private Leasing.Forms.OfferBrowserDataSetTableAdapters.ReportTableAdapter reportTableAdapter;
        private System.Windows.Forms.ToolStripButton offerPrintBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton invoiceGenerationBtn;
        private OfferInvoicingDataSet offerInvoicingDataSet;
        private System.Windows.Forms.BindingSource invoiceFileCurrencyBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileCurrencyTableAdapter invoiceFileCurrencyTableAdapter;
        private System.Windows.Forms.BindingSource leasingOfferBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.LeasingOfferTableAdapter leasingOfferTableAdapter;
        private System.Windows.Forms.BindingSource leasingOfferItemBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.LeasingOfferItemTableAdapter leasingOfferItemTableAdapter;
        private System.Windows.Forms.BindingSource invoiceFileNoteBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileNoteTableAdapter invoiceFileNoteTableAdapter;
        private System.Windows.Forms.BindingSource invoiceFileBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.InvoiceFileTableAdapter invoiceFileTableAdapter;
        private System.Windows.Forms.BindingSource partnerBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn leasingProjectIdColumn;
        private Cobra.Custom.IdentityColumn partnerIdColumn;
        private System.Windows.Forms.BindingSource paymentBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.PaymentTableAdapter paymentTableAdapter;
        private System.Windows.Forms.BindingSource taxBindingSource;
        private Leasing.Forms.OfferInvoicingDataSetTableAdapters.TaxTableAdapter taxTableAdapter;
    }
}
