#pragma warning disable 1591

namespace Leasing.Forms
{
    partial class LeasingProjectBrowser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AllRadioBtn = new System.Windows.Forms.RadioButton();
            this.leasingProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectBrowserDataSet = new Leasing.Forms.LeasingProjectBrowserDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.statusCombo = new Cobra.Custom.CComboBox();
            this.selectedRadioBtn = new System.Windows.Forms.RadioButton();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.PartnerEdit = new Cobra.Conto.Partner.PartnerEdit();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changeStatusMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.orderedProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.inUsedProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoredProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showLogMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.showEventBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deliveryNoteMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.deliveryNoteBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.internationalDeliveryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.reportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileLlabel = new System.Windows.Forms.Label();
            this.leasingFileCombo = new Cobra.Custom.CComboBox();
            this.leasingFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.LeasingProjectTableAdapter();
            this.leasingFileTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.LeasingFileTableAdapter();
            this.reportTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.ReportTableAdapter();
            this.showEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showEventTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.ShowEventTableAdapter();
            this.showLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showLogTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.ShowLogTableAdapter();
            this.checkDeliveryNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkDeliveryNoteTableAdapter = new Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters.CheckDeliveryNoteTableAdapter();
            this.withPriceCheckBox = new Cobra.Custom.ToolStripCheckBox();
            this.projectDateColumn = new Cobra.Custom.DateColumn();
            this.voucherNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateColumn = new Cobra.Custom.DateColumn();
            this.endDateColumn = new Cobra.Custom.DateColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colorStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectIdColumn = new Cobra.Custom.IdentityColumn();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.browserToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBrowserDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryNoteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 482);
            this.FunctionPanel.Size = new System.Drawing.Size(961, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Controls.Add(this.panel1);
            this.DataPanel.Controls.Add(this.browserToolStrip1);
            this.DataPanel.Location = new System.Drawing.Point(0, 5);
            this.DataPanel.Size = new System.Drawing.Size(961, 428);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(774, 1);
            this.CancelBtn.Location = new System.Drawing.Point(97, 4);
            this.OkBtn.Location = new System.Drawing.Point(5, 4);
            // 
            // formManager
            // 
            this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.leasingFileCombo);
            this.FilterPanel.Controls.Add(this.fileLlabel);
            this.FilterPanel.Controls.Add(this.PartnerEdit);
            this.FilterPanel.Controls.Add(this.partnerLabel);
            this.FilterPanel.Controls.Add(this.groupBox1);
            this.FilterPanel.Location = new System.Drawing.Point(0, 433);
            this.FilterPanel.Size = new System.Drawing.Size(961, 49);
            this.FilterPanel.Controls.SetChildIndex(this.groupBox1, 0);
            this.FilterPanel.Controls.SetChildIndex(this.partnerLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PartnerEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.fileLlabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.leasingFileCombo, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(961, 5);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(961, 521);
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.changeStatusMenu,
            this.toolStripSeparator2,
            this.showLogMenu,
            this.toolStripSeparator3,
            this.deliveryNoteMenu,
            this.withPriceCheckBox});
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 403);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(961, 25);
            this.browserToolStrip1.TabIndex = 0;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.projectDateColumn,
            this.voucherNumColumn,
            this.nameColumn,
            this.partnerNameColumn,
            this.startDateColumn,
            this.endDateColumn,
            this.statusColumn,
            this.colorStatusColumn,
            this.idColumn,
            this.avatarIdColumn,
            this.leasingProjectIdColumn});
            this.Browser.DataSource = this.leasingProjectBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(961, 402);
            this.Browser.TabIndex = 5;
            this.Browser.TopCount = 100;
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecInsertMultiCommand += new System.EventHandler(this.Browser_RecInsertMultiCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(961, 1);
            this.panel1.TabIndex = 3;
            // 
            // AllRadioBtn
            // 
            this.AllRadioBtn.AutoSize = true;
            this.AllRadioBtn.Checked = true;
            this.AllRadioBtn.Location = new System.Drawing.Point(5, 12);
            this.AllRadioBtn.Name = "AllRadioBtn";
            this.AllRadioBtn.Size = new System.Drawing.Size(47, 17);
            this.AllRadioBtn.TabIndex = 3;
            this.AllRadioBtn.TabStop = true;
            this.AllRadioBtn.Text = "Mind";
            this.AllRadioBtn.UseVisualStyleBackColor = true;
            this.AllRadioBtn.CheckedChanged += new System.EventHandler(this.AllRadioBtn_CheckedChanged_1);
            // 
            // leasingProjectBindingSource
            // 
            this.leasingProjectBindingSource.DataMember = "LeasingProject";
            this.leasingProjectBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // leasingProjectBrowserDataSet
            // 
            this.leasingProjectBrowserDataSet.DataSetName = "LeasingProjectBrowserDataSet";
            this.leasingProjectBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.statusCombo);
            this.groupBox1.Controls.Add(this.selectedRadioBtn);
            this.groupBox1.Controls.Add(this.AllRadioBtn);
            this.groupBox1.Location = new System.Drawing.Point(470, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 36);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // statusCombo
            // 
            this.statusCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.statusCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.statusCombo.DisplayMember = "Name";
            this.statusCombo.FormattingEnabled = true;
            this.statusCombo.Location = new System.Drawing.Point(167, 9);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(142, 21);
            this.statusCombo.TabIndex = 97;
            this.statusCombo.ValueMember = "Id";
            // 
            // selectedRadioBtn
            // 
            this.selectedRadioBtn.AutoSize = true;
            this.selectedRadioBtn.Location = new System.Drawing.Point(59, 12);
            this.selectedRadioBtn.Name = "selectedRadioBtn";
            this.selectedRadioBtn.Size = new System.Drawing.Size(100, 17);
            this.selectedRadioBtn.TabIndex = 101;
            this.selectedRadioBtn.Text = "Státusz szerint:";
            this.selectedRadioBtn.UseVisualStyleBackColor = true;
            // 
            // partnerLabel
            // 
            this.partnerLabel.AutoSize = true;
            this.partnerLabel.Location = new System.Drawing.Point(233, 17);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(43, 13);
            this.partnerLabel.TabIndex = 7;
            this.partnerLabel.Text = "Partner";
            // 
            // PartnerEdit
            // 
            this.PartnerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PartnerEdit.Location = new System.Drawing.Point(282, 14);
            this.PartnerEdit.Name = "PartnerEdit";
            this.PartnerEdit.Size = new System.Drawing.Size(182, 21);
            this.PartnerEdit.TabIndex = 91;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // changeStatusMenu
            // 
            this.changeStatusMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orderedProjectStatusBtn,
            this.inUsedProjectStatusBtn,
            this.closeProjectStatusBtn,
            this.ignoredProjectStatusBtn});
            this.changeStatusMenu.Image = global::Leasing.Properties.Resources.rename;
            this.changeStatusMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeStatusMenu.Name = "changeStatusMenu";
            this.changeStatusMenu.Size = new System.Drawing.Size(101, 22);
            this.changeStatusMenu.Text = "Státus váltás";
            // 
            // orderedProjectStatusBtn
            // 
            this.orderedProjectStatusBtn.Name = "orderedProjectStatusBtn";
            this.orderedProjectStatusBtn.Size = new System.Drawing.Size(232, 22);
            this.orderedProjectStatusBtn.Text = "Bérlet ügylet --> megrendelés";
            this.orderedProjectStatusBtn.Click += new System.EventHandler(this.orderedProjectStatusBtn_Click);
            // 
            // inUsedProjectStatusBtn
            // 
            this.inUsedProjectStatusBtn.Name = "inUsedProjectStatusBtn";
            this.inUsedProjectStatusBtn.Size = new System.Drawing.Size(232, 22);
            this.inUsedProjectStatusBtn.Text = "Bérlet ügylet --> kiszállítva";
            this.inUsedProjectStatusBtn.Click += new System.EventHandler(this.inUsedProjectStatusBtn_Click);
            // 
            // closeProjectStatusBtn
            // 
            this.closeProjectStatusBtn.Name = "closeProjectStatusBtn";
            this.closeProjectStatusBtn.Size = new System.Drawing.Size(232, 22);
            this.closeProjectStatusBtn.Text = "Bérlet ügylet --> lezárás";
            this.closeProjectStatusBtn.Click += new System.EventHandler(this.closeProjectStatusBtn_Click);
            // 
            // ignoredProjectStatusBtn
            // 
            this.ignoredProjectStatusBtn.Name = "ignoredProjectStatusBtn";
            this.ignoredProjectStatusBtn.Size = new System.Drawing.Size(232, 22);
            this.ignoredProjectStatusBtn.Text = "Bérlet ügylet --> lemondás";
            this.ignoredProjectStatusBtn.Click += new System.EventHandler(this.ignoredProjectStatusBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // showLogMenu
            // 
            this.showLogMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showEventBtn,
            this.showLogBtn});
            this.showLogMenu.Image = global::Leasing.Properties.Resources.Kereses;
            this.showLogMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showLogMenu.Name = "showLogMenu";
            this.showLogMenu.Size = new System.Drawing.Size(148, 22);
            this.showLogMenu.Text = "Naplók megtekintése";
            // 
            // showEventBtn
            // 
            this.showEventBtn.Image = global::Leasing.Properties.Resources.Kereses;
            this.showEventBtn.Name = "showEventBtn";
            this.showEventBtn.Size = new System.Drawing.Size(174, 22);
            this.showEventBtn.Text = "Esemény napló";
            this.showEventBtn.Click += new System.EventHandler(this.showEventBtn_Click);
            // 
            // showLogBtn
            // 
            this.showLogBtn.Image = global::Leasing.Properties.Resources.Kereses;
            this.showLogBtn.Name = "showLogBtn";
            this.showLogBtn.Size = new System.Drawing.Size(174, 22);
            this.showLogBtn.Text = "Adatváltozás napló";
            this.showLogBtn.Click += new System.EventHandler(this.showLogBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // deliveryNoteMenu
            // 
            this.deliveryNoteMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deliveryNoteBtn,
            this.internationalDeliveryBtn});
            this.deliveryNoteMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deliveryNoteMenu.Name = "deliveryNoteMenu";
            this.deliveryNoteMenu.Size = new System.Drawing.Size(140, 22);
            this.deliveryNoteMenu.Text = "Szállítólevél nyomtatás";
            // 
            // deliveryNoteBtn
            // 
            this.deliveryNoteBtn.Image = global::Leasing.Properties.Resources.print;
            this.deliveryNoteBtn.Name = "deliveryNoteBtn";
            this.deliveryNoteBtn.Size = new System.Drawing.Size(136, 22);
            this.deliveryNoteBtn.Text = "Belföldi";
            this.deliveryNoteBtn.Click += new System.EventHandler(this.deliveryNoteBtn_Click);
            // 
            // internationalDeliveryBtn
            // 
            this.internationalDeliveryBtn.Image = global::Leasing.Properties.Resources.print;
            this.internationalDeliveryBtn.Name = "internationalDeliveryBtn";
            this.internationalDeliveryBtn.Size = new System.Drawing.Size(136, 22);
            this.internationalDeliveryBtn.Text = "Nemzetközi";
            this.internationalDeliveryBtn.Click += new System.EventHandler(this.internationalDeliveryBtn_Click);
            // 
            // reportBindingSource
            // 
            this.reportBindingSource.DataMember = "Report";
            this.reportBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // fileLlabel
            // 
            this.fileLlabel.AutoSize = true;
            this.fileLlabel.Location = new System.Drawing.Point(4, 17);
            this.fileLlabel.Name = "fileLlabel";
            this.fileLlabel.Size = new System.Drawing.Size(54, 13);
            this.fileLlabel.TabIndex = 92;
            this.fileLlabel.Text = "Állomány:";
            // 
            // leasingFileCombo
            // 
            this.leasingFileCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leasingFileCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.leasingFileCombo.DataSource = this.leasingFileBindingSource;
            this.leasingFileCombo.DisplayMember = "Name";
            this.leasingFileCombo.FormattingEnabled = true;
            this.leasingFileCombo.Location = new System.Drawing.Point(64, 14);
            this.leasingFileCombo.Name = "leasingFileCombo";
            this.leasingFileCombo.Size = new System.Drawing.Size(159, 21);
            this.leasingFileCombo.TabIndex = 107;
            this.leasingFileCombo.ValueMember = "Id";
            // 
            // leasingFileBindingSource
            // 
            this.leasingFileBindingSource.DataMember = "LeasingFile";
            this.leasingFileBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // leasingProjectTableAdapter
            // 
            this.leasingProjectTableAdapter.ClearBeforeFill = true;
            // 
            // leasingFileTableAdapter
            // 
            this.leasingFileTableAdapter.ClearBeforeFill = true;
            // 
            // reportTableAdapter
            // 
            this.reportTableAdapter.ClearBeforeFill = true;
            // 
            // showEventBindingSource
            // 
            this.showEventBindingSource.DataMember = "ShowEvent";
            this.showEventBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // showEventTableAdapter
            // 
            this.showEventTableAdapter.ClearBeforeFill = true;
            // 
            // showLogBindingSource
            // 
            this.showLogBindingSource.DataMember = "ShowLog";
            this.showLogBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // showLogTableAdapter
            // 
            this.showLogTableAdapter.ClearBeforeFill = true;
            // 
            // checkDeliveryNoteBindingSource
            // 
            this.checkDeliveryNoteBindingSource.DataMember = "CheckDeliveryNote";
            this.checkDeliveryNoteBindingSource.DataSource = this.leasingProjectBrowserDataSet;
            // 
            // checkDeliveryNoteTableAdapter
            // 
            this.checkDeliveryNoteTableAdapter.ClearBeforeFill = true;
            // 
            // withPriceCheckBox
            // 
            this.withPriceCheckBox.Checked = false;
            this.withPriceCheckBox.Name = "withPriceCheckBox";
            this.withPriceCheckBox.Size = new System.Drawing.Size(51, 22);
            this.withPriceCheckBox.Text = "Árral";
            // 
            // projectDateColumn
            // 
            this.projectDateColumn.DataPropertyName = "ProjectDate";
            this.projectDateColumn.HeaderText = "Ügylet kelte";
            this.projectDateColumn.Name = "projectDateColumn";
            this.projectDateColumn.Width = 80;
            // 
            // voucherNumColumn
            // 
            this.voucherNumColumn.DataPropertyName = "VoucherNum";
            this.voucherNumColumn.HeaderText = "Referenciaszám";
            this.voucherNumColumn.Name = "voucherNumColumn";
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // partnerNameColumn
            // 
            this.partnerNameColumn.DataPropertyName = "PartnerName";
            this.partnerNameColumn.HeaderText = "Partner";
            this.partnerNameColumn.Name = "partnerNameColumn";
            this.partnerNameColumn.Width = 200;
            // 
            // startDateColumn
            // 
            this.startDateColumn.DataPropertyName = "StartDate";
            this.startDateColumn.HeaderText = "Dátumtól";
            this.startDateColumn.Name = "startDateColumn";
            this.startDateColumn.Width = 75;
            // 
            // endDateColumn
            // 
            this.endDateColumn.DataPropertyName = "EndDate";
            this.endDateColumn.HeaderText = "Dátumig";
            this.endDateColumn.Name = "endDateColumn";
            this.endDateColumn.Width = 75;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            this.statusColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.statusColumn.DisplayStyleForCurrentCellOnly = true;
            this.statusColumn.HeaderText = "Státusz";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.Width = 125;
            // 
            // colorStatusColumn
            // 
            this.colorStatusColumn.HeaderText = "";
            this.colorStatusColumn.Name = "colorStatusColumn";
            this.colorStatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colorStatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colorStatusColumn.Width = 30;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // leasingProjectIdColumn
            // 
            this.leasingProjectIdColumn.DataPropertyName = "LeasingProjectId";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProjectIdColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.leasingProjectIdColumn.HeaderText = "LeasingProjectId";
            this.leasingProjectIdColumn.Name = "leasingProjectIdColumn";
            this.leasingProjectIdColumn.Visible = false;
            this.leasingProjectIdColumn.Width = 30;
            // 
            // LeasingProjectBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 576);
            this.MinimumSize = new System.Drawing.Size(263, 182);
            this.Name = "LeasingProjectBrowser";
            this.Text = "Kölcsön ügyletek";
            this.Load += new System.EventHandler(this.LeasingProjectBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.browserToolStrip1.ResumeLayout(false);
            this.browserToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBrowserDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryNoteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource leasingProjectBindingSource;
        private LeasingProjectBrowserDataSet leasingProjectBrowserDataSet;
        private System.Windows.Forms.RadioButton AllRadioBtn;
        private LeasingProjectBrowserDataSetTableAdapters.LeasingProjectTableAdapter leasingProjectTableAdapter;
        private System.Windows.Forms.Label partnerLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private Cobra.Conto.Partner.PartnerEdit PartnerEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton changeStatusMenu;
        private System.Windows.Forms.ToolStripMenuItem closeProjectStatusBtn;
        private System.Windows.Forms.ToolStripMenuItem orderedProjectStatusBtn;
        private Cobra.Custom.CComboBox statusCombo;
        private System.Windows.Forms.RadioButton selectedRadioBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Cobra.Custom.CComboBox leasingFileCombo;
        private System.Windows.Forms.Label fileLlabel;
        private System.Windows.Forms.BindingSource leasingFileBindingSource;
        private LeasingProjectBrowserDataSetTableAdapters.LeasingFileTableAdapter leasingFileTableAdapter;
        private System.Windows.Forms.BindingSource reportBindingSource;
        private LeasingProjectBrowserDataSetTableAdapters.ReportTableAdapter reportTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem ignoredProjectStatusBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.BindingSource showEventBindingSource;
        private LeasingProjectBrowserDataSetTableAdapters.ShowEventTableAdapter showEventTableAdapter;
        private System.Windows.Forms.ToolStripDropDownButton showLogMenu;
        private System.Windows.Forms.ToolStripMenuItem showLogBtn;
        private System.Windows.Forms.ToolStripMenuItem showEventBtn;
        private System.Windows.Forms.BindingSource showLogBindingSource;
        private LeasingProjectBrowserDataSetTableAdapters.ShowLogTableAdapter showLogTableAdapter;
        private System.Windows.Forms.BindingSource checkDeliveryNoteBindingSource;
        private LeasingProjectBrowserDataSetTableAdapters.CheckDeliveryNoteTableAdapter checkDeliveryNoteTableAdapter;
        private Cobra.Custom.ToolStripCheckBox withPriceCheckBox;
        private Cobra.Custom.DateColumn projectDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameColumn;
        private Cobra.Custom.DateColumn startDateColumn;
        private Cobra.Custom.DateColumn endDateColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorStatusColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        private Cobra.Custom.IdentityColumn leasingProjectIdColumn;
        private System.Windows.Forms.ToolStripDropDownButton deliveryNoteMenu;
        private System.Windows.Forms.ToolStripMenuItem deliveryNoteBtn;
        private System.Windows.Forms.ToolStripMenuItem internationalDeliveryBtn;
        private System.Windows.Forms.ToolStripMenuItem inUsedProjectStatusBtn;
    }
}

#pragma warning restore 1591
