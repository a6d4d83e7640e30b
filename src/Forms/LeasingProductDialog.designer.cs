using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Leasing.Forms
{
    partial class LeasingProductDialog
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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            this.calendarBrowser = new Cobra.Custom.CBrowserGrid();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProductIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerIdDataGridViewTextBoxColumn = new Cobra.Conto.Partner.PartnerColumn();
            this.identifierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateColumn = new Cobra.Custom.DateColumn();
            this.operatingStartColumn = new Cobra.Custom.DateColumn();
            this.operatingEndDateColumn = new Cobra.Custom.DateColumn();
            this.enddateColumn = new Cobra.Custom.DateColumn();
            this.leasingStatusColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colorStatusColumn = new Leasing.Forms.LeasingStatusColumnColumn();
            this.leasingCalendarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductDataSet = new Leasing.Forms.LeasingProductDataSet();
            this.calendarGroupBox = new System.Windows.Forms.GroupBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.valueDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.identTextBox = new System.Windows.Forms.TextBox();
            this.operationFeeDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.operationFeeLabel = new System.Windows.Forms.Label();
            this.nonOperationFeeDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.nonOperationFeeLabel = new System.Windows.Forms.Label();
            this.feePeriodCombo = new Cobra.Custom.CComboBox();
            this.feePeriodLabel = new System.Windows.Forms.Label();
            this.imagePanel = new System.Windows.Forms.Panel();
            this.ImageFillBtn = new System.Windows.Forms.Button();
            this.ImageDeleteBtn = new System.Windows.Forms.Button();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.leasingManufacturerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingProductTableAdapter();
            this.leasingCalendarTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingCalendarTableAdapter();
            this.leasingManufacturerTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingManufacturerTableAdapter();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mainDataGroupBox = new System.Windows.Forms.GroupBox();
            this.vtszTextBox = new System.Windows.Forms.TextBox();
            this.vtszLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.productPage = new System.Windows.Forms.TabPage();
            this.relatedBrowser = new Cobra.Custom.CBrowserGrid();
            this.relatedNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idrelatedColumn = new Cobra.Custom.IdentityColumn();
            this.relatedIdColumn = new Cobra.Custom.IdentityColumn();
            this.productIdrelatedColumn = new Cobra.Custom.IdentityColumn();
            this.leasingRelatedProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.selectProductBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowBtn = new System.Windows.Forms.ToolStripButton();
            this.imagePage = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.quantityIntegerEdit = new Cobra.Custom.IntegerEdit();
            this.sizeYIntegerEdit = new Cobra.Custom.IntegerEdit();
            this.sizeXIntegerEdit = new Cobra.Custom.IntegerEdit();
            this.sizeZIntegerEdit = new Cobra.Custom.IntegerEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.weightDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.statusCombo = new Cobra.Custom.CComboBox();
            this.leasingCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.manufacturerLabel = new System.Windows.Forms.LinkLabel();
            this.categoryLabel = new System.Windows.Forms.LinkLabel();
            this.typeLabel = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.devizaNonOpDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.devizaFeeDecimalEdit = new Cobra.Custom.DecimalEdit();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.identLabel = new System.Windows.Forms.Label();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.manufacturerCombo = new Cobra.Custom.CComboBox();
            this.categoryCombo = new Cobra.Custom.CComboBox();
            this.typeCombo = new Cobra.Custom.CComboBox();
            this.leasingProductTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.leasingDataPage = new System.Windows.Forms.TabPage();
            this.todoEventPage = new System.Windows.Forms.TabPage();
            this.eventGroupBox = new System.Windows.Forms.GroupBox();
            this.eventBrowser = new Cobra.Custom.CBrowserGrid();
            this.eventDateColumn = new Cobra.Custom.DateColumn();
            this.categoryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isGeneratedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idEventColumn = new Cobra.Custom.IdentityColumn();
            this.leasingEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.browserToolStrip2 = new Cobra.Custom.BrowserToolStrip();
            this.notePanel = new System.Windows.Forms.Panel();
            this.eventTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.todoGroupBox = new System.Windows.Forms.GroupBox();
            this.todoBrowser = new Cobra.Custom.CBrowserGrid();
            this.todoDateColumn = new Cobra.Custom.DateColumn();
            this.nameTodoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deadlineColumn = new Cobra.Custom.DateColumn();
            this.isClosedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idTodoColumn = new Cobra.Custom.IdentityColumn();
            this.leasingTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.browserToolStrip3 = new Cobra.Custom.BrowserToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.todoNoteTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.attachementPage = new System.Windows.Forms.TabPage();
            this.passiveGroupBox = new System.Windows.Forms.GroupBox();
            this.passiveGrid = new Cobra.Custom.CDataGrid();
            this.leasingOutOrderTypeIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.leasingOutOrderTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.startDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.enddateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.idColumn3 = new Cobra.Custom.IdentityColumn();
            this.leasingProductIdColumn3 = new Cobra.Custom.IdentityColumn();
            this.leasingOutOrderItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip3 = new Cobra.Custom.DataGridToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outOrderTypeBtn = new System.Windows.Forms.ToolStripButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.attachementGroupBox = new System.Windows.Forms.GroupBox();
            this.attachmentsControl = new Cobra.Conto.Link.AttachmentsControl();
            this.accessoriesPage = new System.Windows.Forms.TabPage();
            this.accessoriesGroupBox = new System.Windows.Forms.GroupBox();
            this.accessoriesGrid = new Cobra.Custom.CDataGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.buyingPriceDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.buyingDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.isActiveDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.invalidatedDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.idColumn1 = new Cobra.Custom.IdentityColumn();
            this.leasingProductIdColumn1 = new Cobra.Custom.IdentityColumn();
            this.leasingAccessoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip2 = new Cobra.Custom.DataGridToolStrip();
            this.extraDataPage = new System.Windows.Forms.TabPage();
            this.extraDataPanel = new System.Windows.Forms.Panel();
            this.extraDataControl = new Clicxoft.Util.ExtraDataControl();
            this.notePage = new System.Windows.Forms.TabPage();
            this.note2TextBox = new System.Windows.Forms.TextBox();
            this.leasingProductTypeTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingProductTypeTableAdapter();
            this.leasingCategoryTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingCategoryTableAdapter();
            this.leasingAccessoriesTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingAccessoriesTableAdapter();
            this.leasingOutOrderItemTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingOutOrderItemTableAdapter();
            this.leasingOutOrderTypeTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingOutOrderTypeTableAdapter();
            this.leasingTodoTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingTodoTableAdapter();
            this.leasingEventTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingEventTableAdapter();
            this.leasingRelatedProductTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingRelatedProductTableAdapter();
            this.productLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productLookupTableAdapter = new Leasing.Forms.LeasingProductDataSetTableAdapters.ProductLookupTableAdapter();
            this.label13 = new System.Windows.Forms.Label();
            this.raktarTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pillarTextBox = new System.Windows.Forms.TextBox();
            this.shelfTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.trayTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendarBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCalendarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductDataSet)).BeginInit();
            this.calendarGroupBox.SuspendLayout();
            this.imagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingManufacturerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.mainDataGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.productPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatedBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingRelatedProductBindingSource)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.imagePage.SuspendLayout();
            this.statusGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.leasingDataPage.SuspendLayout();
            this.todoEventPage.SuspendLayout();
            this.eventGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).BeginInit();
            this.notePanel.SuspendLayout();
            this.todoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).BeginInit();
            this.panel1.SuspendLayout();
            this.attachementPage.SuspendLayout();
            this.passiveGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passiveGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOutOrderTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOutOrderItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip3)).BeginInit();
            this.dataGridToolStrip3.SuspendLayout();
            this.attachementGroupBox.SuspendLayout();
            this.accessoriesPage.SuspendLayout();
            this.accessoriesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accessoriesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingAccessoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip2)).BeginInit();
            this.extraDataPage.SuspendLayout();
            this.extraDataPanel.SuspendLayout();
            this.notePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productLookupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 567);
            this.FunctionPanel.Size = new System.Drawing.Size(944, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Size = new System.Drawing.Size(944, 567);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(757, 1);
            // 
            // formManager
            // 
            this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(944, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(944, 606);
            // 
            // calendarBrowser
            // 
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.calendarBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.calendarBrowser.AutoGenerateColumns = false;
            this.calendarBrowser.BackgroundColor = System.Drawing.Color.White;
            this.calendarBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.calendarBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.calendarBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calendarBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.partnerIdDataGridViewTextBoxColumn,
            this.startDateColumn,
            this.operatingStartColumn,
            this.operatingEndDateColumn,
            this.enddateColumn,
            this.leasingStatusColumn,
            this.colorStatusColumn,
            this.idColumn,
            this.leasingProductIdColumn,
            this.identifierDataGridViewTextBoxColumn});
            this.calendarBrowser.DataSource = this.leasingCalendarBindingSource;
            this.calendarBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarBrowser.Location = new System.Drawing.Point(3, 17);
            this.calendarBrowser.MultiSelect = false;
            this.calendarBrowser.Name = "calendarBrowser";
            this.calendarBrowser.ShowOpen = false;
            this.calendarBrowser.Size = new System.Drawing.Size(924, 271);
            this.calendarBrowser.TabIndex = 0;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // leasingProductIdColumn
            // 
            this.leasingProductIdColumn.DataPropertyName = "LeasingProductId";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProductIdColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.leasingProductIdColumn.HeaderText = "LeasingProductId";
            this.leasingProductIdColumn.Name = "leasingProductIdColumn";
            this.leasingProductIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProductIdColumn.Visible = false;
            this.leasingProductIdColumn.Width = 35;
            // 
            // partnerIdDataGridViewTextBoxColumn
            // 
            this.partnerIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerIdDataGridViewTextBoxColumn.DataPropertyName = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn.HeaderText = "Partner";
            this.partnerIdDataGridViewTextBoxColumn.Name = "partnerIdDataGridViewTextBoxColumn";
            this.partnerIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // identifierDataGridViewTextBoxColumn
            // 
            this.identifierDataGridViewTextBoxColumn.DataPropertyName = "Identifier";
            this.identifierDataGridViewTextBoxColumn.HeaderText = "Identifier";
            this.identifierDataGridViewTextBoxColumn.Name = "identifierDataGridViewTextBoxColumn";
            this.identifierDataGridViewTextBoxColumn.Visible = false;
            // 
            // startDateColumn
            // 
            this.startDateColumn.DataPropertyName = "StartDate";
            this.startDateColumn.HeaderText = "Bérlet -től";
            this.startDateColumn.Name = "startDateColumn";
            this.startDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // operatingStartColumn
            // 
            this.operatingStartColumn.DataPropertyName = "OperatingStartDate";
            this.operatingStartColumn.HeaderText = "Üzemben -tól";
            this.operatingStartColumn.Name = "operatingStartColumn";
            this.operatingStartColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // operatingEndDateColumn
            // 
            this.operatingEndDateColumn.DataPropertyName = "OperatingEndDate";
            this.operatingEndDateColumn.HeaderText = "Üzemben -ig";
            this.operatingEndDateColumn.Name = "operatingEndDateColumn";
            this.operatingEndDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // enddateColumn
            // 
            this.enddateColumn.DataPropertyName = "Enddate";
            this.enddateColumn.HeaderText = "Bérlet -ig";
            this.enddateColumn.Name = "enddateColumn";
            this.enddateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // leasingStatusColumn
            // 
            this.leasingStatusColumn.DataPropertyName = "LeasingStatus";
            this.leasingStatusColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.leasingStatusColumn.DisplayStyleForCurrentCellOnly = true;
            this.leasingStatusColumn.HeaderText = "Státusz";
            this.leasingStatusColumn.Name = "leasingStatusColumn";
            this.leasingStatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingStatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.leasingStatusColumn.ToolTipText = "Státusz";
            // 
            // colorStatusColumn
            // 
            this.colorStatusColumn.HeaderText = "";
            this.colorStatusColumn.Name = "colorStatusColumn";
            this.colorStatusColumn.Width = 30;
            // 
            // leasingCalendarBindingSource
            // 
            this.leasingCalendarBindingSource.DataMember = "FK_LeasingCalendar_LeasingProduct";
            this.leasingCalendarBindingSource.DataSource = this.leasingProductBindingSource;
            // 
            // leasingProductBindingSource
            // 
            this.leasingProductBindingSource.DataMember = "LeasingProduct";
            this.leasingProductBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // leasingProductDataSet
            // 
            this.leasingProductDataSet.DataSetName = "LeasingProductDataSet";
            this.leasingProductDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // calendarGroupBox
            // 
            this.calendarGroupBox.Controls.Add(this.calendarBrowser);
            this.calendarGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarGroupBox.Location = new System.Drawing.Point(3, 3);
            this.calendarGroupBox.Name = "calendarGroupBox";
            this.calendarGroupBox.Size = new System.Drawing.Size(930, 291);
            this.calendarGroupBox.TabIndex = 5;
            this.calendarGroupBox.TabStop = false;
            this.calendarGroupBox.Text = "Bérlési adatok";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(8, 20);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(77, 13);
            this.nameLabel.TabIndex = 6;
            this.nameLabel.Text = "Megnevezés:*";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(97, 14);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(225, 21);
            this.nameTextBox.TabIndex = 0;
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(188, 124);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(60, 13);
            this.ValueLabel.TabIndex = 8;
            this.ValueLabel.Text = "Érték/Súly:";
            // 
            // valueDecimalEdit
            // 
            this.valueDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.valueDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "Value", true));
            this.valueDecimalEdit.Location = new System.Drawing.Point(254, 121);
            this.valueDecimalEdit.Name = "valueDecimalEdit";
            this.valueDecimalEdit.Size = new System.Drawing.Size(72, 21);
            this.valueDecimalEdit.TabIndex = 13;
            this.valueDecimalEdit.Text = "3 450 000,00";
            this.valueDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // identTextBox
            // 
            this.identTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Identifier", true));
            this.identTextBox.Location = new System.Drawing.Point(479, 17);
            this.identTextBox.Name = "identTextBox";
            this.identTextBox.Size = new System.Drawing.Size(124, 21);
            this.identTextBox.TabIndex = 2;
            // 
            // operationFeeDecimalEdit
            // 
            this.operationFeeDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.operationFeeDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "OperatingFee", true));
            this.operationFeeDecimalEdit.Location = new System.Drawing.Point(97, 67);
            this.operationFeeDecimalEdit.Name = "operationFeeDecimalEdit";
            this.operationFeeDecimalEdit.Size = new System.Drawing.Size(85, 21);
            this.operationFeeDecimalEdit.TabIndex = 6;
            this.operationFeeDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // operationFeeLabel
            // 
            this.operationFeeLabel.AutoSize = true;
            this.operationFeeLabel.Location = new System.Drawing.Point(8, 71);
            this.operationFeeLabel.Name = "operationFeeLabel";
            this.operationFeeLabel.Size = new System.Drawing.Size(57, 13);
            this.operationFeeLabel.TabIndex = 14;
            this.operationFeeLabel.Text = "HUF üzemi";
            // 
            // nonOperationFeeDecimalEdit
            // 
            this.nonOperationFeeDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nonOperationFeeDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "NonOperatingFee", true));
            this.nonOperationFeeDecimalEdit.Location = new System.Drawing.Point(254, 67);
            this.nonOperationFeeDecimalEdit.Name = "nonOperationFeeDecimalEdit";
            this.nonOperationFeeDecimalEdit.Size = new System.Drawing.Size(85, 21);
            this.nonOperationFeeDecimalEdit.TabIndex = 7;
            this.nonOperationFeeDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nonOperationFeeLabel
            // 
            this.nonOperationFeeLabel.AutoSize = true;
            this.nonOperationFeeLabel.Location = new System.Drawing.Point(188, 71);
            this.nonOperationFeeLabel.Name = "nonOperationFeeLabel";
            this.nonOperationFeeLabel.Size = new System.Drawing.Size(60, 13);
            this.nonOperationFeeLabel.TabIndex = 16;
            this.nonOperationFeeLabel.Text = "üzemi kívüli";
            // 
            // feePeriodCombo
            // 
            this.feePeriodCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.feePeriodCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.feePeriodCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProductBindingSource, "FeePeriod", true));
            this.feePeriodCombo.FormattingEnabled = true;
            this.feePeriodCombo.Location = new System.Drawing.Point(527, 68);
            this.feePeriodCombo.Name = "feePeriodCombo";
            this.feePeriodCombo.Size = new System.Drawing.Size(76, 21);
            this.feePeriodCombo.TabIndex = 8;
            // 
            // feePeriodLabel
            // 
            this.feePeriodLabel.AutoSize = true;
            this.feePeriodLabel.Location = new System.Drawing.Point(411, 71);
            this.feePeriodLabel.Name = "feePeriodLabel";
            this.feePeriodLabel.Size = new System.Drawing.Size(99, 13);
            this.feePeriodLabel.TabIndex = 19;
            this.feePeriodLabel.Text = "Bérleti díj periódus:";
            // 
            // imagePanel
            // 
            this.imagePanel.Controls.Add(this.ImageFillBtn);
            this.imagePanel.Controls.Add(this.ImageDeleteBtn);
            this.imagePanel.Controls.Add(this.picturePanel);
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Location = new System.Drawing.Point(3, 3);
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Size = new System.Drawing.Size(301, 139);
            this.imagePanel.TabIndex = 11;
            // 
            // ImageFillBtn
            // 
            this.ImageFillBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImageFillBtn.Image = global::Leasing.Properties.Resources.image_import;
            this.ImageFillBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImageFillBtn.Location = new System.Drawing.Point(197, 6);
            this.ImageFillBtn.Name = "ImageFillBtn";
            this.ImageFillBtn.Size = new System.Drawing.Size(100, 26);
            this.ImageFillBtn.TabIndex = 0;
            this.ImageFillBtn.Text = "      Kép betöltése";
            this.ImageFillBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ImageFillBtn.UseVisualStyleBackColor = true;
            this.ImageFillBtn.Click += new System.EventHandler(this.ImageFillBtn_Click);
            // 
            // ImageDeleteBtn
            // 
            this.ImageDeleteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImageDeleteBtn.Image = global::Leasing.Properties.Resources.delete;
            this.ImageDeleteBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImageDeleteBtn.Location = new System.Drawing.Point(197, 81);
            this.ImageDeleteBtn.Name = "ImageDeleteBtn";
            this.ImageDeleteBtn.Size = new System.Drawing.Size(100, 26);
            this.ImageDeleteBtn.TabIndex = 1;
            this.ImageDeleteBtn.Text = "    Kép törlése";
            this.ImageDeleteBtn.UseVisualStyleBackColor = true;
            this.ImageDeleteBtn.Click += new System.EventHandler(this.ImageDeleteBtn_Click);
            // 
            // picturePanel
            // 
            this.picturePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.picturePanel.BackgroundImage = global::Leasing.Properties.Resources.monitor;
            this.picturePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.picturePanel.Location = new System.Drawing.Point(0, 0);
            this.picturePanel.Name = "picturePanel";
            this.picturePanel.Size = new System.Drawing.Size(195, 139);
            this.picturePanel.TabIndex = 2;
            // 
            // leasingManufacturerBindingSource
            // 
            this.leasingManufacturerBindingSource.DataMember = "LeasingManufacturer";
            this.leasingManufacturerBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // leasingProductTableAdapter
            // 
            this.leasingProductTableAdapter.ClearBeforeFill = true;
            // 
            // leasingCalendarTableAdapter
            // 
            this.leasingCalendarTableAdapter.ClearBeforeFill = true;
            // 
            // leasingManufacturerTableAdapter
            // 
            this.leasingManufacturerTableAdapter.ClearBeforeFill = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.mainDataGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl);
            this.splitContainer1.Size = new System.Drawing.Size(944, 567);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 43;
            // 
            // mainDataGroupBox
            // 
            this.mainDataGroupBox.Controls.Add(this.trayTextBox);
            this.mainDataGroupBox.Controls.Add(this.label16);
            this.mainDataGroupBox.Controls.Add(this.shelfTextBox);
            this.mainDataGroupBox.Controls.Add(this.label15);
            this.mainDataGroupBox.Controls.Add(this.pillarTextBox);
            this.mainDataGroupBox.Controls.Add(this.label14);
            this.mainDataGroupBox.Controls.Add(this.raktarTextBox);
            this.mainDataGroupBox.Controls.Add(this.label13);
            this.mainDataGroupBox.Controls.Add(this.vtszTextBox);
            this.mainDataGroupBox.Controls.Add(this.vtszLabel);
            this.mainDataGroupBox.Controls.Add(this.label12);
            this.mainDataGroupBox.Controls.Add(this.tabControl1);
            this.mainDataGroupBox.Controls.Add(this.label11);
            this.mainDataGroupBox.Controls.Add(this.quantityIntegerEdit);
            this.mainDataGroupBox.Controls.Add(this.sizeYIntegerEdit);
            this.mainDataGroupBox.Controls.Add(this.sizeXIntegerEdit);
            this.mainDataGroupBox.Controls.Add(this.sizeZIntegerEdit);
            this.mainDataGroupBox.Controls.Add(this.label2);
            this.mainDataGroupBox.Controls.Add(this.weightDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.serialNumberTextBox);
            this.mainDataGroupBox.Controls.Add(this.valueDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.ValueLabel);
            this.mainDataGroupBox.Controls.Add(this.statusGroupBox);
            this.mainDataGroupBox.Controls.Add(this.manufacturerLabel);
            this.mainDataGroupBox.Controls.Add(this.categoryLabel);
            this.mainDataGroupBox.Controls.Add(this.typeLabel);
            this.mainDataGroupBox.Controls.Add(this.label6);
            this.mainDataGroupBox.Controls.Add(this.devizaNonOpDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.label5);
            this.mainDataGroupBox.Controls.Add(this.label4);
            this.mainDataGroupBox.Controls.Add(this.nonOperationFeeDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.label3);
            this.mainDataGroupBox.Controls.Add(this.nonOperationFeeLabel);
            this.mainDataGroupBox.Controls.Add(this.devizaFeeDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.operationFeeDecimalEdit);
            this.mainDataGroupBox.Controls.Add(this.operationFeeLabel);
            this.mainDataGroupBox.Controls.Add(this.serialNumberLabel);
            this.mainDataGroupBox.Controls.Add(this.identLabel);
            this.mainDataGroupBox.Controls.Add(this.noteTextBox);
            this.mainDataGroupBox.Controls.Add(this.noteLabel);
            this.mainDataGroupBox.Controls.Add(this.manufacturerCombo);
            this.mainDataGroupBox.Controls.Add(this.categoryCombo);
            this.mainDataGroupBox.Controls.Add(this.typeCombo);
            this.mainDataGroupBox.Controls.Add(this.nameTextBox);
            this.mainDataGroupBox.Controls.Add(this.nameLabel);
            this.mainDataGroupBox.Controls.Add(this.feePeriodLabel);
            this.mainDataGroupBox.Controls.Add(this.feePeriodCombo);
            this.mainDataGroupBox.Controls.Add(this.identTextBox);
            this.mainDataGroupBox.Controls.Add(this.label9);
            this.mainDataGroupBox.Controls.Add(this.label10);
            this.mainDataGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDataGroupBox.Location = new System.Drawing.Point(6, 0);
            this.mainDataGroupBox.Name = "mainDataGroupBox";
            this.mainDataGroupBox.Size = new System.Drawing.Size(932, 234);
            this.mainDataGroupBox.TabIndex = 43;
            this.mainDataGroupBox.TabStop = false;
            // 
            // vtszTextBox
            // 
            this.vtszTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Vtsz", true));
            this.vtszTextBox.Location = new System.Drawing.Point(97, 121);
            this.vtszTextBox.Name = "vtszTextBox";
            this.vtszTextBox.Size = new System.Drawing.Size(85, 21);
            this.vtszTextBox.TabIndex = 125;
            // 
            // vtszLabel
            // 
            this.vtszLabel.AutoSize = true;
            this.vtszLabel.Location = new System.Drawing.Point(8, 124);
            this.vtszLabel.Name = "vtszLabel";
            this.vtszLabel.Size = new System.Drawing.Size(61, 13);
            this.vtszLabel.TabIndex = 124;
            this.vtszLabel.Text = "VTSz szám:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(329, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 123;
            this.label12.Text = "/";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.productPage);
            this.tabControl1.Controls.Add(this.imagePage);
            this.tabControl1.Location = new System.Drawing.Point(609, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(315, 171);
            this.tabControl1.TabIndex = 122;
            // 
            // productPage
            // 
            this.productPage.Controls.Add(this.relatedBrowser);
            this.productPage.Controls.Add(this.panel8);
            this.productPage.Controls.Add(this.toolStrip);
            this.productPage.Location = new System.Drawing.Point(4, 22);
            this.productPage.Name = "productPage";
            this.productPage.Padding = new System.Windows.Forms.Padding(3);
            this.productPage.Size = new System.Drawing.Size(307, 166);
            this.productPage.TabIndex = 0;
            this.productPage.Text = "Kapcsolódó termék(ek)";
            this.productPage.UseVisualStyleBackColor = true;
            // 
            // relatedBrowser
            // 
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.relatedBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.relatedBrowser.AutoGenerateColumns = false;
            this.relatedBrowser.BackgroundColor = System.Drawing.Color.White;
            this.relatedBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.relatedBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.relatedBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.relatedBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.relatedNameColumn,
            this.idrelatedColumn,
            this.relatedIdColumn,
            this.productIdrelatedColumn});
            this.relatedBrowser.DataSource = this.leasingRelatedProductBindingSource;
            this.relatedBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relatedBrowser.Location = new System.Drawing.Point(3, 3);
            this.relatedBrowser.MultiSelect = false;
            this.relatedBrowser.Name = "relatedBrowser";
            this.relatedBrowser.ShowOpen = false;
            this.relatedBrowser.Size = new System.Drawing.Size(301, 134);
            this.relatedBrowser.TabIndex = 11;
            // 
            // relatedNameColumn
            // 
            this.relatedNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.relatedNameColumn.HeaderText = "Megnevezés";
            this.relatedNameColumn.Name = "relatedNameColumn";
            // 
            // idrelatedColumn
            // 
            this.idrelatedColumn.DataPropertyName = "Id";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idrelatedColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.idrelatedColumn.HeaderText = "Id";
            this.idrelatedColumn.Name = "idrelatedColumn";
            this.idrelatedColumn.ReadOnly = true;
            this.idrelatedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idrelatedColumn.Visible = false;
            this.idrelatedColumn.Width = 35;
            // 
            // relatedIdColumn
            // 
            this.relatedIdColumn.DataPropertyName = "RelatedId";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.relatedIdColumn.DefaultCellStyle = dataGridViewCellStyle33;
            this.relatedIdColumn.HeaderText = "RelatedId";
            this.relatedIdColumn.Name = "relatedIdColumn";
            this.relatedIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.relatedIdColumn.Visible = false;
            this.relatedIdColumn.Width = 35;
            // 
            // productIdrelatedColumn
            // 
            this.productIdrelatedColumn.DataPropertyName = "ProductId";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.productIdrelatedColumn.DefaultCellStyle = dataGridViewCellStyle34;
            this.productIdrelatedColumn.HeaderText = "ProductId";
            this.productIdrelatedColumn.Name = "productIdrelatedColumn";
            this.productIdrelatedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productIdrelatedColumn.Visible = false;
            this.productIdrelatedColumn.Width = 35;
            // 
            // leasingRelatedProductBindingSource
            // 
            this.leasingRelatedProductBindingSource.DataMember = "FK_LeasingRelatedProduct_LeasingProduct";
            this.leasingRelatedProductBindingSource.DataSource = this.leasingProductBindingSource;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(3, 137);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(301, 1);
            this.panel8.TabIndex = 9;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectProductBtn,
            this.toolStripSeparator2,
            this.deleteRowBtn});
            this.toolStrip.Location = new System.Drawing.Point(3, 138);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(301, 25);
            this.toolStrip.TabIndex = 10;
            this.toolStrip.Text = "toolStrip1";
            // 
            // selectProductBtn
            // 
            this.selectProductBtn.Image = global::Leasing.Properties.Resources.select;
            this.selectProductBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectProductBtn.Name = "selectProductBtn";
            this.selectProductBtn.Size = new System.Drawing.Size(116, 22);
            this.selectProductBtn.Text = "Termék választás";
            this.selectProductBtn.Click += new System.EventHandler(this.selectProductBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.Image = global::Leasing.Properties.Resources.delete;
            this.deleteRowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Size = new System.Drawing.Size(76, 22);
            this.deleteRowBtn.Text = "Sor törlés";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // imagePage
            // 
            this.imagePage.Controls.Add(this.imagePanel);
            this.imagePage.Location = new System.Drawing.Point(4, 22);
            this.imagePage.Name = "imagePage";
            this.imagePage.Padding = new System.Windows.Forms.Padding(3);
            this.imagePage.Size = new System.Drawing.Size(307, 145);
            this.imagePage.TabIndex = 1;
            this.imagePage.Text = "Kép";
            this.imagePage.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(332, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 121;
            this.label11.Text = "Db:";
            // 
            // quantityIntegerEdit
            // 
            this.quantityIntegerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.quantityIntegerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "Quantity", true));
            this.quantityIntegerEdit.Location = new System.Drawing.Point(358, 14);
            this.quantityIntegerEdit.Name = "quantityIntegerEdit";
            this.quantityIntegerEdit.Size = new System.Drawing.Size(35, 21);
            this.quantityIntegerEdit.TabIndex = 1;
            this.quantityIntegerEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sizeYIntegerEdit
            // 
            this.sizeYIntegerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sizeYIntegerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "SizeY", true));
            this.sizeYIntegerEdit.Location = new System.Drawing.Point(522, 122);
            this.sizeYIntegerEdit.Name = "sizeYIntegerEdit";
            this.sizeYIntegerEdit.Size = new System.Drawing.Size(35, 21);
            this.sizeYIntegerEdit.TabIndex = 16;
            this.sizeYIntegerEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sizeXIntegerEdit
            // 
            this.sizeXIntegerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sizeXIntegerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "SizeX", true));
            this.sizeXIntegerEdit.Location = new System.Drawing.Point(476, 122);
            this.sizeXIntegerEdit.Name = "sizeXIntegerEdit";
            this.sizeXIntegerEdit.Size = new System.Drawing.Size(35, 21);
            this.sizeXIntegerEdit.TabIndex = 15;
            this.sizeXIntegerEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sizeZIntegerEdit
            // 
            this.sizeZIntegerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sizeZIntegerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "SizeZ", true));
            this.sizeZIntegerEdit.Location = new System.Drawing.Point(568, 122);
            this.sizeZIntegerEdit.Name = "sizeZIntegerEdit";
            this.sizeZIntegerEdit.Size = new System.Drawing.Size(35, 21);
            this.sizeZIntegerEdit.TabIndex = 17;
            this.sizeZIntegerEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(411, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 116;
            this.label2.Text = "Méret (cm):";
            // 
            // weightDecimalEdit
            // 
            this.weightDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.weightDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "Weight", true));
            this.weightDecimalEdit.Location = new System.Drawing.Point(346, 121);
            this.weightDecimalEdit.Name = "weightDecimalEdit";
            this.weightDecimalEdit.Size = new System.Drawing.Size(47, 21);
            this.weightDecimalEdit.TabIndex = 14;
            this.weightDecimalEdit.Text = "155,00";
            this.weightDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Location = new System.Drawing.Point(97, 43);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.Size = new System.Drawing.Size(110, 21);
            this.serialNumberTextBox.TabIndex = 3;
            // 
            // statusGroupBox
            // 
            this.statusGroupBox.Controls.Add(this.statusCombo);
            this.statusGroupBox.Controls.Add(this.label1);
            this.statusGroupBox.Location = new System.Drawing.Point(609, 9);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(311, 40);
            this.statusGroupBox.TabIndex = 112;
            this.statusGroupBox.TabStop = false;
            // 
            // statusCombo
            // 
            this.statusCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.statusCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.statusCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProductBindingSource, "LeasingStatus", true));
            this.statusCombo.DataSource = this.leasingCategoryBindingSource;
            this.statusCombo.DisplayMember = "Name";
            this.statusCombo.FormattingEnabled = true;
            this.statusCombo.Location = new System.Drawing.Point(157, 13);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(144, 21);
            this.statusCombo.TabIndex = 18;
            this.statusCombo.ValueMember = "Id";
            // 
            // leasingCategoryBindingSource
            // 
            this.leasingCategoryBindingSource.DataMember = "LeasingCategory";
            this.leasingCategoryBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Státusz:";
            // 
            // manufacturerLabel
            // 
            this.manufacturerLabel.AutoSize = true;
            this.manufacturerLabel.Location = new System.Drawing.Point(411, 98);
            this.manufacturerLabel.Name = "manufacturerLabel";
            this.manufacturerLabel.Size = new System.Drawing.Size(44, 13);
            this.manufacturerLabel.TabIndex = 111;
            this.manufacturerLabel.TabStop = true;
            this.manufacturerLabel.Text = "Gyártó:";
            this.manufacturerLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.manufacturerLabel_LinkClicked);
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new System.Drawing.Point(411, 46);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(57, 13);
            this.categoryLabel.TabIndex = 110;
            this.categoryLabel.TabStop = true;
            this.categoryLabel.Text = "Kategória:";
            this.categoryLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.categoryLabel_LinkClicked);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(210, 45);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(42, 13);
            this.typeLabel.TabIndex = 10;
            this.typeLabel.TabStop = true;
            this.typeLabel.Text = "Típus:*";
            this.typeLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.typeLabel_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(345, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 109;
            this.label6.Text = "bérleti díj";
            // 
            // devizaNonOpDecimalEdit
            // 
            this.devizaNonOpDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.devizaNonOpDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "DevizaNonOperatingFee", true));
            this.devizaNonOpDecimalEdit.Location = new System.Drawing.Point(254, 94);
            this.devizaNonOpDecimalEdit.Name = "devizaNonOpDecimalEdit";
            this.devizaNonOpDecimalEdit.Size = new System.Drawing.Size(85, 21);
            this.devizaNonOpDecimalEdit.TabIndex = 10;
            this.devizaNonOpDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(345, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "bérleti díj";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(188, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 104;
            this.label4.Text = "üzemi kívüli";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 103;
            this.label3.Text = " Devizás üzemi";
            // 
            // devizaFeeDecimalEdit
            // 
            this.devizaFeeDecimalEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.devizaFeeDecimalEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProductBindingSource, "DevOperatingFee", true));
            this.devizaFeeDecimalEdit.Location = new System.Drawing.Point(97, 94);
            this.devizaFeeDecimalEdit.Name = "devizaFeeDecimalEdit";
            this.devizaFeeDecimalEdit.Size = new System.Drawing.Size(85, 21);
            this.devizaFeeDecimalEdit.TabIndex = 9;
            this.devizaFeeDecimalEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(8, 44);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(63, 13);
            this.serialNumberLabel.TabIndex = 99;
            this.serialNumberLabel.Text = "Gyári szám:";
            // 
            // identLabel
            // 
            this.identLabel.AutoSize = true;
            this.identLabel.Location = new System.Drawing.Point(411, 20);
            this.identLabel.Name = "identLabel";
            this.identLabel.Size = new System.Drawing.Size(64, 13);
            this.identLabel.TabIndex = 51;
            this.identLabel.Text = "Azonosító:*";
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Note", true));
            this.noteTextBox.Location = new System.Drawing.Point(97, 175);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(506, 51);
            this.noteTextBox.TabIndex = 12;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(8, 178);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(68, 13);
            this.noteLabel.TabIndex = 50;
            this.noteLabel.Text = "Megjegyzés:";
            // 
            // manufacturerCombo
            // 
            this.manufacturerCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.manufacturerCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.manufacturerCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProductBindingSource, "LeasingManufacturerId", true));
            this.manufacturerCombo.DataSource = this.leasingManufacturerBindingSource;
            this.manufacturerCombo.DisplayMember = "Name";
            this.manufacturerCombo.FormattingEnabled = true;
            this.manufacturerCombo.Location = new System.Drawing.Point(479, 95);
            this.manufacturerCombo.Name = "manufacturerCombo";
            this.manufacturerCombo.Size = new System.Drawing.Size(124, 21);
            this.manufacturerCombo.TabIndex = 11;
            this.manufacturerCombo.ValueMember = "Id";
            // 
            // categoryCombo
            // 
            this.categoryCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.categoryCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.categoryCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProductBindingSource, "LeasingCategoryId", true));
            this.categoryCombo.DataSource = this.leasingCategoryBindingSource;
            this.categoryCombo.DisplayMember = "Name";
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Location = new System.Drawing.Point(479, 42);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.Size = new System.Drawing.Size(124, 21);
            this.categoryCombo.TabIndex = 5;
            this.categoryCombo.ValueMember = "Id";
            // 
            // typeCombo
            // 
            this.typeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.typeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.typeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProductBindingSource, "LeasingProductTypeId", true));
            this.typeCombo.DataSource = this.leasingProductTypeBindingSource;
            this.typeCombo.DisplayMember = "Name";
            this.typeCombo.FormattingEnabled = true;
            this.typeCombo.Location = new System.Drawing.Point(254, 41);
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.Size = new System.Drawing.Size(138, 21);
            this.typeCombo.TabIndex = 4;
            this.typeCombo.ValueMember = "Id";
            // 
            // leasingProductTypeBindingSource
            // 
            this.leasingProductTypeBindingSource.DataMember = "LeasingProductType";
            this.leasingProductTypeBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(556, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "x";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(511, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "x";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.leasingDataPage);
            this.tabControl.Controls.Add(this.todoEventPage);
            this.tabControl.Controls.Add(this.attachementPage);
            this.tabControl.Controls.Add(this.accessoriesPage);
            this.tabControl.Controls.Add(this.extraDataPage);
            this.tabControl.Controls.Add(this.notePage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(944, 323);
            this.tabControl.TabIndex = 6;
            // 
            // leasingDataPage
            // 
            this.leasingDataPage.Controls.Add(this.calendarGroupBox);
            this.leasingDataPage.Location = new System.Drawing.Point(4, 22);
            this.leasingDataPage.Name = "leasingDataPage";
            this.leasingDataPage.Padding = new System.Windows.Forms.Padding(3);
            this.leasingDataPage.Size = new System.Drawing.Size(936, 297);
            this.leasingDataPage.TabIndex = 0;
            this.leasingDataPage.Text = "Bérlési adatok";
            this.leasingDataPage.UseVisualStyleBackColor = true;
            // 
            // todoEventPage
            // 
            this.todoEventPage.Controls.Add(this.eventGroupBox);
            this.todoEventPage.Controls.Add(this.panel2);
            this.todoEventPage.Controls.Add(this.todoGroupBox);
            this.todoEventPage.Location = new System.Drawing.Point(4, 22);
            this.todoEventPage.Name = "todoEventPage";
            this.todoEventPage.Padding = new System.Windows.Forms.Padding(3);
            this.todoEventPage.Size = new System.Drawing.Size(384, 0);
            this.todoEventPage.TabIndex = 1;
            this.todoEventPage.Text = "Teendők/Események";
            this.todoEventPage.UseVisualStyleBackColor = true;
            // 
            // eventGroupBox
            // 
            this.eventGroupBox.Controls.Add(this.eventBrowser);
            this.eventGroupBox.Controls.Add(this.panel3);
            this.eventGroupBox.Controls.Add(this.browserToolStrip2);
            this.eventGroupBox.Controls.Add(this.notePanel);
            this.eventGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventGroupBox.Location = new System.Drawing.Point(559, 3);
            this.eventGroupBox.Name = "eventGroupBox";
            this.eventGroupBox.Size = new System.Drawing.Size(0, 0);
            this.eventGroupBox.TabIndex = 9;
            this.eventGroupBox.TabStop = false;
            this.eventGroupBox.Text = "Események";
            // 
            // eventBrowser
            // 
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.eventBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle35;
            this.eventBrowser.AutoGenerateColumns = false;
            this.eventBrowser.BackgroundColor = System.Drawing.Color.White;
            this.eventBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.eventBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.eventBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eventDateColumn,
            this.categoryNameColumn,
            this.descriptionColumn,
            this.isGeneratedColumn,
            this.idEventColumn});
            this.eventBrowser.DataSource = this.leasingEventBindingSource;
            this.eventBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventBrowser.Location = new System.Drawing.Point(3, 17);
            this.eventBrowser.MultiSelect = false;
            this.eventBrowser.Name = "eventBrowser";
            this.eventBrowser.ShowDelete = false;
            this.eventBrowser.ShowRefresh = false;
            this.eventBrowser.Size = new System.Drawing.Size(0, 0);
            this.eventBrowser.TabIndex = 9;
            this.eventBrowser.RecInsertCommand += new System.EventHandler(this.eventBrowser_RecInsertCommand);
            this.eventBrowser.RecOpenCommand += new System.EventHandler(this.eventBrowser_RecOpenCommand);
            // 
            // eventDateColumn
            // 
            this.eventDateColumn.DataPropertyName = "EventDate";
            this.eventDateColumn.HeaderText = "Dátum";
            this.eventDateColumn.Name = "eventDateColumn";
            this.eventDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eventDateColumn.Width = 75;
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.DataPropertyName = "CategoryName";
            this.categoryNameColumn.HeaderText = "Kategória";
            this.categoryNameColumn.Name = "categoryNameColumn";
            this.categoryNameColumn.Width = 80;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionColumn.DataPropertyName = "Description";
            this.descriptionColumn.HeaderText = "Esemény";
            this.descriptionColumn.Name = "descriptionColumn";
            // 
            // isGeneratedColumn
            // 
            this.isGeneratedColumn.DataPropertyName = "IsGenerated";
            this.isGeneratedColumn.HeaderText = "G";
            this.isGeneratedColumn.Name = "isGeneratedColumn";
            this.isGeneratedColumn.ToolTipText = "Generált";
            this.isGeneratedColumn.Width = 30;
            // 
            // idEventColumn
            // 
            this.idEventColumn.DataPropertyName = "Id";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idEventColumn.DefaultCellStyle = dataGridViewCellStyle37;
            this.idEventColumn.HeaderText = "Id";
            this.idEventColumn.Name = "idEventColumn";
            this.idEventColumn.ReadOnly = true;
            this.idEventColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idEventColumn.Visible = false;
            this.idEventColumn.Width = 35;
            // 
            // leasingEventBindingSource
            // 
            this.leasingEventBindingSource.DataMember = "LeasingEvent";
            this.leasingEventBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, -86);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0, 1);
            this.panel3.TabIndex = 8;
            // 
            // browserToolStrip2
            // 
            this.browserToolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip2.BrowserGrid = this.eventBrowser;
            this.browserToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip2.Location = new System.Drawing.Point(3, -85);
            this.browserToolStrip2.Name = "browserToolStrip2";
            this.browserToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip2.Size = new System.Drawing.Size(0, 25);
            this.browserToolStrip2.TabIndex = 7;
            this.browserToolStrip2.Text = "browserToolStrip2";
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.eventTextBox);
            this.notePanel.Controls.Add(this.label7);
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notePanel.Location = new System.Drawing.Point(3, -60);
            this.notePanel.Name = "notePanel";
            this.notePanel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.notePanel.Size = new System.Drawing.Size(0, 77);
            this.notePanel.TabIndex = 10;
            // 
            // eventTextBox
            // 
            this.eventTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingEventBindingSource, "Description", true));
            this.eventTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eventTextBox.Location = new System.Drawing.Point(0, 22);
            this.eventTextBox.Multiline = true;
            this.eventTextBox.Name = "eventTextBox";
            this.eventTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eventTextBox.Size = new System.Drawing.Size(0, 49);
            this.eventTextBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(-1, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Esemény:";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(553, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(6, 0);
            this.panel2.TabIndex = 8;
            // 
            // todoGroupBox
            // 
            this.todoGroupBox.Controls.Add(this.todoBrowser);
            this.todoGroupBox.Controls.Add(this.panel7);
            this.todoGroupBox.Controls.Add(this.browserToolStrip3);
            this.todoGroupBox.Controls.Add(this.panel1);
            this.todoGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.todoGroupBox.Location = new System.Drawing.Point(3, 3);
            this.todoGroupBox.Name = "todoGroupBox";
            this.todoGroupBox.Size = new System.Drawing.Size(550, 0);
            this.todoGroupBox.TabIndex = 0;
            this.todoGroupBox.TabStop = false;
            this.todoGroupBox.Text = "Teendők";
            // 
            // todoBrowser
            // 
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.todoBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle38;
            this.todoBrowser.AutoGenerateColumns = false;
            this.todoBrowser.BackgroundColor = System.Drawing.Color.White;
            this.todoBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.todoBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.todoBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.todoBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.todoDateColumn,
            this.nameTodoColumn,
            this.fullNameColumn,
            this.deadlineColumn,
            this.isClosedColumn,
            this.idTodoColumn});
            this.todoBrowser.DataSource = this.leasingTodoBindingSource;
            this.todoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todoBrowser.Location = new System.Drawing.Point(3, 17);
            this.todoBrowser.MultiSelect = false;
            this.todoBrowser.Name = "todoBrowser";
            this.todoBrowser.ShowDelete = false;
            this.todoBrowser.ShowRefresh = false;
            this.todoBrowser.Size = new System.Drawing.Size(544, 0);
            this.todoBrowser.TabIndex = 10;
            this.todoBrowser.RecInsertCommand += new System.EventHandler(this.todoBrowser_RecInsertCommand);
            this.todoBrowser.RecOpenCommand += new System.EventHandler(this.todoBrowser_RecOpenCommand);
            // 
            // todoDateColumn
            // 
            this.todoDateColumn.DataPropertyName = "TodoDate";
            this.todoDateColumn.HeaderText = "Dátum";
            this.todoDateColumn.Name = "todoDateColumn";
            this.todoDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.todoDateColumn.Width = 75;
            // 
            // nameTodoColumn
            // 
            this.nameTodoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameTodoColumn.DataPropertyName = "Name";
            this.nameTodoColumn.HeaderText = "Megnevezés";
            this.nameTodoColumn.Name = "nameTodoColumn";
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.HeaderText = "Felelős";
            this.fullNameColumn.Name = "fullNameColumn";
            this.fullNameColumn.Width = 125;
            // 
            // deadlineColumn
            // 
            this.deadlineColumn.DataPropertyName = "Deadline";
            this.deadlineColumn.HeaderText = "Határidő";
            this.deadlineColumn.Name = "deadlineColumn";
            this.deadlineColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadlineColumn.Width = 75;
            // 
            // isClosedColumn
            // 
            this.isClosedColumn.DataPropertyName = "IsClosed";
            this.isClosedColumn.HeaderText = "L";
            this.isClosedColumn.Name = "isClosedColumn";
            this.isClosedColumn.ToolTipText = "Lezárva";
            this.isClosedColumn.Width = 30;
            // 
            // idTodoColumn
            // 
            this.idTodoColumn.DataPropertyName = "Id";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idTodoColumn.DefaultCellStyle = dataGridViewCellStyle40;
            this.idTodoColumn.HeaderText = "Id";
            this.idTodoColumn.Name = "idTodoColumn";
            this.idTodoColumn.ReadOnly = true;
            this.idTodoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idTodoColumn.Visible = false;
            this.idTodoColumn.Width = 35;
            // 
            // leasingTodoBindingSource
            // 
            this.leasingTodoBindingSource.DataMember = "LeasingTodo";
            this.leasingTodoBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, -86);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(544, 1);
            this.panel7.TabIndex = 9;
            // 
            // browserToolStrip3
            // 
            this.browserToolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip3.BrowserGrid = this.todoBrowser;
            this.browserToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip3.Location = new System.Drawing.Point(3, -85);
            this.browserToolStrip3.Name = "browserToolStrip3";
            this.browserToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip3.Size = new System.Drawing.Size(544, 25);
            this.browserToolStrip3.TabIndex = 8;
            this.browserToolStrip3.Text = "browserToolStrip3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.todoNoteTextBox);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, -60);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.panel1.Size = new System.Drawing.Size(544, 77);
            this.panel1.TabIndex = 11;
            // 
            // todoNoteTextBox
            // 
            this.todoNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingTodoBindingSource, "Note", true));
            this.todoNoteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.todoNoteTextBox.Location = new System.Drawing.Point(0, 22);
            this.todoNoteTextBox.Multiline = true;
            this.todoNoteTextBox.Name = "todoNoteTextBox";
            this.todoNoteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.todoNoteTextBox.Size = new System.Drawing.Size(544, 49);
            this.todoNoteTextBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(-1, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Leírás:";
            // 
            // attachementPage
            // 
            this.attachementPage.Controls.Add(this.passiveGroupBox);
            this.attachementPage.Controls.Add(this.panel5);
            this.attachementPage.Controls.Add(this.attachementGroupBox);
            this.attachementPage.Location = new System.Drawing.Point(4, 22);
            this.attachementPage.Name = "attachementPage";
            this.attachementPage.Padding = new System.Windows.Forms.Padding(3);
            this.attachementPage.Size = new System.Drawing.Size(384, 0);
            this.attachementPage.TabIndex = 3;
            this.attachementPage.Text = "Csatolmányok/Üzemen kívüli időszak(ok)";
            this.attachementPage.UseVisualStyleBackColor = true;
            // 
            // passiveGroupBox
            // 
            this.passiveGroupBox.Controls.Add(this.passiveGrid);
            this.passiveGroupBox.Controls.Add(this.panel6);
            this.passiveGroupBox.Controls.Add(this.dataGridToolStrip3);
            this.passiveGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passiveGroupBox.Location = new System.Drawing.Point(614, 3);
            this.passiveGroupBox.Name = "passiveGroupBox";
            this.passiveGroupBox.Size = new System.Drawing.Size(0, 0);
            this.passiveGroupBox.TabIndex = 8;
            this.passiveGroupBox.TabStop = false;
            this.passiveGroupBox.Text = "Üzemen kívüli időszakok";
            // 
            // passiveGrid
            // 
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.passiveGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.passiveGrid.AutoGenerateColumns = false;
            this.passiveGrid.BackgroundColor = System.Drawing.Color.White;
            this.passiveGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.passiveGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.passiveGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.passiveGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.leasingOutOrderTypeIdColumn,
            this.startDateDataGridViewTextBoxColumn,
            this.enddateDataGridViewTextBoxColumn,
            this.idColumn3,
            this.leasingProductIdColumn3});
            this.passiveGrid.DataSource = this.leasingOutOrderItemBindingSource;
            this.passiveGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passiveGrid.Location = new System.Drawing.Point(3, 17);
            this.passiveGrid.MultiSelect = false;
            this.passiveGrid.Name = "passiveGrid";
            this.passiveGrid.Size = new System.Drawing.Size(0, 0);
            this.passiveGrid.TabIndex = 4;
            // 
            // leasingOutOrderTypeIdColumn
            // 
            this.leasingOutOrderTypeIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.leasingOutOrderTypeIdColumn.DataPropertyName = "LeasingOutOrderTypeId";
            this.leasingOutOrderTypeIdColumn.DataSource = this.leasingOutOrderTypeBindingSource;
            this.leasingOutOrderTypeIdColumn.DisplayMember = "Name";
            this.leasingOutOrderTypeIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.leasingOutOrderTypeIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.leasingOutOrderTypeIdColumn.HeaderText = "Üzemenk kívüli ok";
            this.leasingOutOrderTypeIdColumn.Name = "leasingOutOrderTypeIdColumn";
            this.leasingOutOrderTypeIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingOutOrderTypeIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.leasingOutOrderTypeIdColumn.ValueMember = "Id";
            // 
            // leasingOutOrderTypeBindingSource
            // 
            this.leasingOutOrderTypeBindingSource.DataMember = "LeasingOutOrderType";
            this.leasingOutOrderTypeBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // startDateDataGridViewTextBoxColumn
            // 
            this.startDateDataGridViewTextBoxColumn.DataPropertyName = "StartDate";
            this.startDateDataGridViewTextBoxColumn.HeaderText = "Dátumtól";
            this.startDateDataGridViewTextBoxColumn.Name = "startDateDataGridViewTextBoxColumn";
            this.startDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.startDateDataGridViewTextBoxColumn.Width = 75;
            // 
            // enddateDataGridViewTextBoxColumn
            // 
            this.enddateDataGridViewTextBoxColumn.DataPropertyName = "Enddate";
            this.enddateDataGridViewTextBoxColumn.HeaderText = "Dátumig";
            this.enddateDataGridViewTextBoxColumn.Name = "enddateDataGridViewTextBoxColumn";
            this.enddateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.enddateDataGridViewTextBoxColumn.Width = 75;
            // 
            // idColumn3
            // 
            this.idColumn3.DataPropertyName = "Id";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn3.DefaultCellStyle = dataGridViewCellStyle43;
            this.idColumn3.HeaderText = "Id";
            this.idColumn3.Name = "idColumn3";
            this.idColumn3.ReadOnly = true;
            this.idColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn3.Visible = false;
            this.idColumn3.Width = 35;
            // 
            // leasingProductIdColumn3
            // 
            this.leasingProductIdColumn3.DataPropertyName = "LeasingProductId";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProductIdColumn3.DefaultCellStyle = dataGridViewCellStyle44;
            this.leasingProductIdColumn3.HeaderText = "LeasingProductId";
            this.leasingProductIdColumn3.Name = "leasingProductIdColumn3";
            this.leasingProductIdColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProductIdColumn3.Visible = false;
            this.leasingProductIdColumn3.Width = 35;
            // 
            // leasingOutOrderItemBindingSource
            // 
            this.leasingOutOrderItemBindingSource.DataMember = "FK_LeasingOutOrderItem_LeasingProduct";
            this.leasingOutOrderItemBindingSource.DataSource = this.leasingProductBindingSource;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, -9);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(0, 1);
            this.panel6.TabIndex = 3;
            // 
            // dataGridToolStrip3
            // 
            this.dataGridToolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip3.DataGrid = this.passiveGrid;
            this.dataGridToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip3.ImagesOnly = true;
            this.dataGridToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.outOrderTypeBtn});
            this.dataGridToolStrip3.Location = new System.Drawing.Point(3, -8);
            this.dataGridToolStrip3.Name = "dataGridToolStrip3";
            this.dataGridToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip3.Size = new System.Drawing.Size(0, 25);
            this.dataGridToolStrip3.TabIndex = 2;
            this.dataGridToolStrip3.Text = "dataGridToolStrip3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // outOrderTypeBtn
            // 
            this.outOrderTypeBtn.Image = global::Leasing.Properties.Resources.gear;
            this.outOrderTypeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outOrderTypeBtn.Name = "outOrderTypeBtn";
            this.outOrderTypeBtn.Size = new System.Drawing.Size(127, 22);
            this.outOrderTypeBtn.Text = "Üzemen kívül típus";
            this.outOrderTypeBtn.Click += new System.EventHandler(this.outOrderTypeBtn_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(608, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(6, 0);
            this.panel5.TabIndex = 7;
            // 
            // attachementGroupBox
            // 
            this.attachementGroupBox.Controls.Add(this.attachmentsControl);
            this.attachementGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.attachementGroupBox.Location = new System.Drawing.Point(3, 3);
            this.attachementGroupBox.Name = "attachementGroupBox";
            this.attachementGroupBox.Size = new System.Drawing.Size(605, 0);
            this.attachementGroupBox.TabIndex = 5;
            this.attachementGroupBox.TabStop = false;
            this.attachementGroupBox.Text = "Csatolmányok";
            // 
            // attachmentsControl
            // 
            this.attachmentsControl.AllowDrop = true;
            this.attachmentsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentsControl.Location = new System.Drawing.Point(3, 17);
            this.attachmentsControl.MaxFileSize = 0;
            this.attachmentsControl.Name = "attachmentsControl";
            this.attachmentsControl.Size = new System.Drawing.Size(599, 0);
            this.attachmentsControl.TabIndex = 1;
            // 
            // accessoriesPage
            // 
            this.accessoriesPage.Controls.Add(this.accessoriesGroupBox);
            this.accessoriesPage.Location = new System.Drawing.Point(4, 22);
            this.accessoriesPage.Name = "accessoriesPage";
            this.accessoriesPage.Padding = new System.Windows.Forms.Padding(3);
            this.accessoriesPage.Size = new System.Drawing.Size(384, 0);
            this.accessoriesPage.TabIndex = 4;
            this.accessoriesPage.Text = "Tarozékok";
            this.accessoriesPage.UseVisualStyleBackColor = true;
            // 
            // accessoriesGroupBox
            // 
            this.accessoriesGroupBox.Controls.Add(this.accessoriesGrid);
            this.accessoriesGroupBox.Controls.Add(this.panel4);
            this.accessoriesGroupBox.Controls.Add(this.dataGridToolStrip2);
            this.accessoriesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessoriesGroupBox.Location = new System.Drawing.Point(3, 3);
            this.accessoriesGroupBox.Name = "accessoriesGroupBox";
            this.accessoriesGroupBox.Size = new System.Drawing.Size(378, 0);
            this.accessoriesGroupBox.TabIndex = 7;
            this.accessoriesGroupBox.TabStop = false;
            this.accessoriesGroupBox.Text = "Tartozékok";
            // 
            // accessoriesGrid
            // 
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.accessoriesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle45;
            this.accessoriesGrid.AutoGenerateColumns = false;
            this.accessoriesGrid.BackgroundColor = System.Drawing.Color.White;
            this.accessoriesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.accessoriesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.accessoriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.accessoriesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.buyingPriceDataGridViewTextBoxColumn,
            this.buyingDateDataGridViewTextBoxColumn,
            this.isActiveDataGridViewCheckBoxColumn,
            this.invalidatedDateDataGridViewTextBoxColumn,
            this.idColumn1,
            this.leasingProductIdColumn1});
            this.accessoriesGrid.DataSource = this.leasingAccessoriesBindingSource;
            this.accessoriesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessoriesGrid.Location = new System.Drawing.Point(3, 17);
            this.accessoriesGrid.MultiSelect = false;
            this.accessoriesGrid.Name = "accessoriesGrid";
            this.accessoriesGrid.Size = new System.Drawing.Size(372, 0);
            this.accessoriesGrid.TabIndex = 4;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle47;
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Menny.";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantityDataGridViewTextBoxColumn.Width = 60;
            // 
            // buyingPriceDataGridViewTextBoxColumn
            // 
            this.buyingPriceDataGridViewTextBoxColumn.DataPropertyName = "BuyingPrice";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.buyingPriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle48;
            this.buyingPriceDataGridViewTextBoxColumn.HeaderText = "Érték";
            this.buyingPriceDataGridViewTextBoxColumn.Name = "buyingPriceDataGridViewTextBoxColumn";
            this.buyingPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buyingPriceDataGridViewTextBoxColumn.Width = 85;
            // 
            // buyingDateDataGridViewTextBoxColumn
            // 
            this.buyingDateDataGridViewTextBoxColumn.DataPropertyName = "BuyingDate";
            this.buyingDateDataGridViewTextBoxColumn.HeaderText = "Beszerezve";
            this.buyingDateDataGridViewTextBoxColumn.Name = "buyingDateDataGridViewTextBoxColumn";
            this.buyingDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buyingDateDataGridViewTextBoxColumn.Width = 75;
            // 
            // isActiveDataGridViewCheckBoxColumn
            // 
            this.isActiveDataGridViewCheckBoxColumn.DataPropertyName = "IsActive";
            this.isActiveDataGridViewCheckBoxColumn.HeaderText = "A";
            this.isActiveDataGridViewCheckBoxColumn.Name = "isActiveDataGridViewCheckBoxColumn";
            this.isActiveDataGridViewCheckBoxColumn.ToolTipText = "Aktív";
            this.isActiveDataGridViewCheckBoxColumn.Width = 30;
            // 
            // invalidatedDateDataGridViewTextBoxColumn
            // 
            this.invalidatedDateDataGridViewTextBoxColumn.DataPropertyName = "InvalidatedDate";
            this.invalidatedDateDataGridViewTextBoxColumn.HeaderText = "Kivezetve";
            this.invalidatedDateDataGridViewTextBoxColumn.Name = "invalidatedDateDataGridViewTextBoxColumn";
            this.invalidatedDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.invalidatedDateDataGridViewTextBoxColumn.Width = 75;
            // 
            // idColumn1
            // 
            this.idColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn1.DefaultCellStyle = dataGridViewCellStyle49;
            this.idColumn1.HeaderText = "Id";
            this.idColumn1.Name = "idColumn1";
            this.idColumn1.ReadOnly = true;
            this.idColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn1.Visible = false;
            this.idColumn1.Width = 35;
            // 
            // leasingProductIdColumn1
            // 
            this.leasingProductIdColumn1.DataPropertyName = "LeasingProductId";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProductIdColumn1.DefaultCellStyle = dataGridViewCellStyle50;
            this.leasingProductIdColumn1.HeaderText = "LeasingProductId";
            this.leasingProductIdColumn1.Name = "leasingProductIdColumn1";
            this.leasingProductIdColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProductIdColumn1.Visible = false;
            this.leasingProductIdColumn1.Width = 35;
            // 
            // leasingAccessoriesBindingSource
            // 
            this.leasingAccessoriesBindingSource.DataMember = "FK_LeasingAccessories_LeasingProduct";
            this.leasingAccessoriesBindingSource.DataSource = this.leasingProductBindingSource;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, -9);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(372, 1);
            this.panel4.TabIndex = 3;
            // 
            // dataGridToolStrip2
            // 
            this.dataGridToolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip2.DataGrid = this.accessoriesGrid;
            this.dataGridToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip2.Location = new System.Drawing.Point(3, -8);
            this.dataGridToolStrip2.Name = "dataGridToolStrip2";
            this.dataGridToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip2.Size = new System.Drawing.Size(372, 25);
            this.dataGridToolStrip2.TabIndex = 2;
            this.dataGridToolStrip2.Text = "dataGridToolStrip2";
            // 
            // extraDataPage
            // 
            this.extraDataPage.Controls.Add(this.extraDataPanel);
            this.extraDataPage.Location = new System.Drawing.Point(4, 22);
            this.extraDataPage.Name = "extraDataPage";
            this.extraDataPage.Size = new System.Drawing.Size(384, 0);
            this.extraDataPage.TabIndex = 5;
            this.extraDataPage.Text = "Egyedi adatok";
            this.extraDataPage.UseVisualStyleBackColor = true;
            // 
            // extraDataPanel
            // 
            this.extraDataPanel.Controls.Add(this.extraDataControl);
            this.extraDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraDataPanel.Location = new System.Drawing.Point(0, 0);
            this.extraDataPanel.Name = "extraDataPanel";
            this.extraDataPanel.Padding = new System.Windows.Forms.Padding(6);
            this.extraDataPanel.Size = new System.Drawing.Size(384, 0);
            this.extraDataPanel.TabIndex = 4;
            // 
            // extraDataControl
            // 
            this.extraDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraDataControl.Location = new System.Drawing.Point(6, 6);
            this.extraDataControl.Name = "extraDataControl";
            this.extraDataControl.Size = new System.Drawing.Size(372, 0);
            this.extraDataControl.TabIndex = 3;
            // 
            // notePage
            // 
            this.notePage.Controls.Add(this.note2TextBox);
            this.notePage.Location = new System.Drawing.Point(4, 22);
            this.notePage.Name = "notePage";
            this.notePage.Size = new System.Drawing.Size(384, 0);
            this.notePage.TabIndex = 6;
            this.notePage.Text = "Megjegyzés";
            this.notePage.UseVisualStyleBackColor = true;
            // 
            // note2TextBox
            // 
            this.note2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Note", true));
            this.note2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.note2TextBox.Location = new System.Drawing.Point(0, 0);
            this.note2TextBox.Multiline = true;
            this.note2TextBox.Name = "note2TextBox";
            this.note2TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.note2TextBox.Size = new System.Drawing.Size(384, 0);
            this.note2TextBox.TabIndex = 10;
            // 
            // leasingProductTypeTableAdapter
            // 
            this.leasingProductTypeTableAdapter.ClearBeforeFill = true;
            // 
            // leasingCategoryTableAdapter
            // 
            this.leasingCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // leasingAccessoriesTableAdapter
            // 
            this.leasingAccessoriesTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOutOrderItemTableAdapter
            // 
            this.leasingOutOrderItemTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOutOrderTypeTableAdapter
            // 
            this.leasingOutOrderTypeTableAdapter.ClearBeforeFill = true;
            // 
            // leasingTodoTableAdapter
            // 
            this.leasingTodoTableAdapter.ClearBeforeFill = true;
            // 
            // leasingEventTableAdapter
            // 
            this.leasingEventTableAdapter.ClearBeforeFill = true;
            // 
            // leasingRelatedProductTableAdapter
            // 
            this.leasingRelatedProductTableAdapter.ClearBeforeFill = true;
            // 
            // productLookupBindingSource
            // 
            this.productLookupBindingSource.DataMember = "ProductLookup";
            this.productLookupBindingSource.DataSource = this.leasingProductDataSet;
            // 
            // productLookupTableAdapter
            // 
            this.productLookupTableAdapter.ClearBeforeFill = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 151);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 126;
            this.label13.Text = "Raktár:";
            // 
            // raktarTextBox
            // 
            this.raktarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "StoreName", true));
            this.raktarTextBox.Location = new System.Drawing.Point(97, 148);
            this.raktarTextBox.Name = "raktarTextBox";
            this.raktarTextBox.Size = new System.Drawing.Size(60, 21);
            this.raktarTextBox.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(176, 151);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 13);
            this.label14.TabIndex = 128;
            this.label14.Text = "Oszlop/raktár:";
            // 
            // pillarTextBox
            // 
            this.pillarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Pillar", true));
            this.pillarTextBox.Location = new System.Drawing.Point(255, 148);
            this.pillarTextBox.Name = "pillarTextBox";
            this.pillarTextBox.Size = new System.Drawing.Size(60, 21);
            this.pillarTextBox.TabIndex = 19;
            // 
            // shelfTextBox
            // 
            this.shelfTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Shelf", true));
            this.shelfTextBox.Location = new System.Drawing.Point(395, 148);
            this.shelfTextBox.Name = "shelfTextBox";
            this.shelfTextBox.Size = new System.Drawing.Size(60, 21);
            this.shelfTextBox.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(323, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 130;
            this.label15.Text = "Polc/Oszlop:";
            // 
            // trayTextBox
            // 
            this.trayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProductBindingSource, "Tray", true));
            this.trayTextBox.Location = new System.Drawing.Point(543, 149);
            this.trayTextBox.Name = "trayTextBox";
            this.trayTextBox.Size = new System.Drawing.Size(60, 21);
            this.trayTextBox.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(471, 152);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 132;
            this.label16.Text = "Pozíció/polc:";
            // 
            // LeasingProductDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 661);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "LeasingProductDialog";
            this.Text = "Termék";
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.Shown += new System.EventHandler(this.LeasingProductDialog_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendarBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCalendarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductDataSet)).EndInit();
            this.calendarGroupBox.ResumeLayout(false);
            this.imagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leasingManufacturerBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.mainDataGroupBox.ResumeLayout(false);
            this.mainDataGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.productPage.ResumeLayout(false);
            this.productPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatedBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingRelatedProductBindingSource)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.imagePage.ResumeLayout(false);
            this.statusGroupBox.ResumeLayout(false);
            this.statusGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.leasingDataPage.ResumeLayout(false);
            this.todoEventPage.ResumeLayout(false);
            this.eventGroupBox.ResumeLayout(false);
            this.eventGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).EndInit();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.todoGroupBox.ResumeLayout(false);
            this.todoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.attachementPage.ResumeLayout(false);
            this.passiveGroupBox.ResumeLayout(false);
            this.passiveGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passiveGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOutOrderTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOutOrderItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip3)).EndInit();
            this.dataGridToolStrip3.ResumeLayout(false);
            this.dataGridToolStrip3.PerformLayout();
            this.attachementGroupBox.ResumeLayout(false);
            this.accessoriesPage.ResumeLayout(false);
            this.accessoriesGroupBox.ResumeLayout(false);
            this.accessoriesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accessoriesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingAccessoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip2)).EndInit();
            this.extraDataPage.ResumeLayout(false);
            this.extraDataPanel.ResumeLayout(false);
            this.notePage.ResumeLayout(false);
            this.notePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productLookupBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cobra.Custom.CBrowserGrid calendarBrowser;
        private System.Windows.Forms.GroupBox calendarGroupBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private BindingSource leasingProductBindingSource;
        private Leasing.Forms.LeasingProductDataSet leasingProductDataSet;
        private System.Windows.Forms.Label nameLabel;
        private BindingSource leasingCalendarBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingCalendarTableAdapter leasingCalendarTableAdapter;
        private System.Windows.Forms.Label feePeriodLabel;
        private Cobra.Custom.CComboBox feePeriodCombo;
        private Cobra.Custom.DecimalEdit nonOperationFeeDecimalEdit;
        private System.Windows.Forms.Label nonOperationFeeLabel;
        private Cobra.Custom.DecimalEdit operationFeeDecimalEdit;
        private System.Windows.Forms.Label operationFeeLabel;
        private System.Windows.Forms.TextBox identTextBox;
        private Cobra.Custom.DecimalEdit valueDecimalEdit;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.Panel imagePanel;
        private System.Windows.Forms.Button ImageFillBtn;
        private System.Windows.Forms.Button ImageDeleteBtn;
        private System.Windows.Forms.Panel picturePanel;
        private BindingSource leasingManufacturerBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingManufacturerTableAdapter leasingManufacturerTableAdapter;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox mainDataGroupBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage leasingDataPage;
        private System.Windows.Forms.GroupBox accessoriesGroupBox;
        private System.Windows.Forms.TabPage todoEventPage;
        private System.Windows.Forms.TabPage attachementPage;
        private Cobra.Custom.CComboBox categoryCombo;
        private Cobra.Custom.CComboBox typeCombo;
        private Cobra.Custom.CComboBox manufacturerCombo;
        private BindingSource leasingProductTypeBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingProductTypeTableAdapter leasingProductTypeTableAdapter;
        private BindingSource leasingCategoryBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingCategoryTableAdapter leasingCategoryTableAdapter;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip2;
        private Cobra.Custom.CDataGrid accessoriesGrid;
        private BindingSource leasingAccessoriesBindingSource;
        private System.Windows.Forms.Panel panel4;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingAccessoriesTableAdapter leasingAccessoriesTableAdapter;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.GroupBox passiveGroupBox;
        private Cobra.Custom.CDataGrid passiveGrid;
        private System.Windows.Forms.Panel panel6;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip3;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Label identLabel;
        private System.Windows.Forms.GroupBox attachementGroupBox;
        private System.Windows.Forms.TabPage accessoriesPage;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn quantityDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn buyingPriceDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn buyingDateDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isActiveDataGridViewCheckBoxColumn;
        private Cobra.Custom.DateColumn invalidatedDateDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idColumn1;
        private Cobra.Custom.IdentityColumn leasingProductIdColumn1;
        private BindingSource leasingOutOrderItemBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingOutOrderItemTableAdapter leasingOutOrderItemTableAdapter;
        private BindingSource leasingOutOrderTypeBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingOutOrderTypeTableAdapter leasingOutOrderTypeTableAdapter;
        private DataGridViewComboBoxColumn leasingOutOrderTypeIdColumn;
        private Cobra.Custom.DateColumn startDateDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn enddateDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idColumn3;
        private Cobra.Custom.IdentityColumn leasingProductIdColumn3;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label label3;
        private Cobra.Custom.DecimalEdit devizaFeeDecimalEdit;
        private System.Windows.Forms.Label label4;
        private Cobra.Custom.DecimalEdit devizaNonOpDecimalEdit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox eventGroupBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox todoGroupBox;
        private Cobra.Custom.BrowserToolStrip browserToolStrip2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private Cobra.Custom.BrowserToolStrip browserToolStrip3;
        private Cobra.Custom.CBrowserGrid eventBrowser;
        private Cobra.Custom.CBrowserGrid todoBrowser;
        private BindingSource leasingEventBindingSource;
        private BindingSource leasingTodoBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingTodoTableAdapter leasingTodoTableAdapter;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingEventTableAdapter leasingEventTableAdapter;
        private System.Windows.Forms.Panel notePanel;
        private System.Windows.Forms.TextBox eventTextBox;
        private System.Windows.Forms.Label label7;
        private Cobra.Conto.Link.AttachmentsControl attachmentsControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox todoNoteTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage extraDataPage;
        private Clicxoft.Util.ExtraDataControl extraDataControl;
        private System.Windows.Forms.Panel extraDataPanel;
        private Cobra.Custom.IdentityColumn leasingProductIdEventColumn;
        private Cobra.Custom.DateColumn todoDateColumn;
        private DataGridViewTextBoxColumn nameTodoColumn;
        private DataGridViewTextBoxColumn fullNameColumn;
        private Cobra.Custom.DateColumn deadlineColumn;
        private DataGridViewCheckBoxColumn isClosedColumn;
        private Cobra.Custom.IdentityColumn idTodoColumn;
        private Cobra.Custom.IdentityColumn leasingProductIdTodoColumn;
        private LinkLabel typeLabel;
        private LinkLabel categoryLabel;
        private LinkLabel manufacturerLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton outOrderTypeBtn;
        private System.Windows.Forms.GroupBox statusGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage notePage;
        private System.Windows.Forms.TextBox note2TextBox;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private Cobra.Custom.CComboBox statusCombo;
        private Cobra.Conto.Partner.PartnerColumn partnerIdDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn startDateColumn;
        private Cobra.Custom.DateColumn operatingStartColumn;
        private Cobra.Custom.DateColumn operatingEndDateColumn;
        private Cobra.Custom.DateColumn enddateColumn;
        private DataGridViewComboBoxColumn leasingStatusColumn;
        private LeasingStatusColumnColumn colorStatusColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn leasingProductIdColumn;
        private DataGridViewTextBoxColumn identifierDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn eventDateColumn;
        private DataGridViewTextBoxColumn categoryNameColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private DataGridViewCheckBoxColumn isGeneratedColumn;
        private Cobra.Custom.IdentityColumn idEventColumn;
        private Cobra.Custom.IntegerEdit sizeYIntegerEdit;
        private Cobra.Custom.IntegerEdit sizeXIntegerEdit;
        private Cobra.Custom.IntegerEdit sizeZIntegerEdit;
        private System.Windows.Forms.Label label2;
        private Cobra.Custom.DecimalEdit weightDecimalEdit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private Cobra.Custom.IntegerEdit quantityIntegerEdit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage productPage;
        private System.Windows.Forms.TabPage imagePage;
        private BindingSource leasingRelatedProductBindingSource;       
        private System.Windows.Forms.Panel panel8;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.LeasingRelatedProductTableAdapter leasingRelatedProductTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton selectProductBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton deleteRowBtn;
        private Cobra.Custom.CBrowserGrid relatedBrowser;
        private DataGridViewTextBoxColumn relatedNameColumn;
        private Cobra.Custom.IdentityColumn idrelatedColumn;
        private Cobra.Custom.IdentityColumn relatedIdColumn;
        private Cobra.Custom.IdentityColumn productIdrelatedColumn;
        private BindingSource productLookupBindingSource;
        private Leasing.Forms.LeasingProductDataSetTableAdapters.ProductLookupTableAdapter productLookupTableAdapter;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox vtszTextBox;
        private System.Windows.Forms.Label vtszLabel;
        private System.Windows.Forms.TextBox trayTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox shelfTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox pillarTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox raktarTextBox;
        private System.Windows.Forms.Label label13;
    }
}
