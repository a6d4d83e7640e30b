namespace Leasing.Forms
{
    partial class LeasingProductBrowser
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.categoryIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.leasingCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductBrowserDataSet = new Leasing.Forms.LeasingProductBrowserDataSet();
            this.productTypeIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.leasingProductTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatingFeeColumn = new Cobra.Custom.DecimalColumn();
            this.feePeriodColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.statusColumn = new Leasing.Forms.LeasingStatusColumnColumn();
            this.colorStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.showEventLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.leasingProductTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.LeasingProductTableAdapter();
            this.leasingProductTypeTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter();
            this.leasingCategoryTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.selectedRadioBtn = new System.Windows.Forms.RadioButton();
            this.statusCombo = new Cobra.Custom.CComboBox();
            this.AllRadioBtn = new System.Windows.Forms.RadioButton();
            this.categoryLabel = new System.Windows.Forms.Label();
            this.productTypeCombo = new Cobra.Custom.CComboBox();
            this.productTypeLoockupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryCombo = new Cobra.Custom.CComboBox();
            this.categoryLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typeLabel = new System.Windows.Forms.Label();
            this.nevLabel = new System.Windows.Forms.Label();
            this.nameCombo = new Cobra.Custom.FComboBox();
            this.nameTextEdit = new System.Windows.Forms.TextBox();
            this.browserGroupBox = new System.Windows.Forms.GroupBox();
            this.categoryLookupTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.CategoryLookupTableAdapter();
            this.productTypeLoockupTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.ProductTypeLoockupTableAdapter();
            this.timeLineGroupBox = new System.Windows.Forms.GroupBox();
            this.timeLine = new Leasing.Forms.TimeLine();
            this.timeLinePanel = new System.Windows.Forms.Panel();
            this.showEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showEventTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.ShowEventTableAdapter();
            this.showLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showLogTableAdapter = new Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.ShowLogTableAdapter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.cComboBox1 = new Cobra.Custom.CComboBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cComboBox2 = new Cobra.Custom.CComboBox();
            this.cComboBox3 = new Cobra.Custom.CComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fComboBox1 = new Cobra.Custom.FComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.browserToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeLoockupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookupBindingSource)).BeginInit();
            this.browserGroupBox.SuspendLayout();
            this.timeLineGroupBox.SuspendLayout();
            this.timeLinePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLogBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 567);
            this.FunctionPanel.Size = new System.Drawing.Size(934, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Controls.Add(this.timeLinePanel);
            this.DataPanel.Location = new System.Drawing.Point(0, 5);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.DataPanel.Size = new System.Drawing.Size(934, 561);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(747, 1);
            this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Location = new System.Drawing.Point(0, 566);
            this.FilterPanel.Size = new System.Drawing.Size(934, 1);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(934, 5);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.groupBox2);
            this.MainPanel.Size = new System.Drawing.Size(934, 606);
            this.MainPanel.Controls.SetChildIndex(this.FunctionPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.FilterPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.SelectPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.groupBox2, 0);
            this.MainPanel.Controls.SetChildIndex(this.DataPanel, 0);
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.ShowDropDownMenu});
            this.browserToolStrip1.Location = new System.Drawing.Point(3, 420);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(695, 25);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.categoryIdColumn,
            this.productTypeIdColumn,
            this.nameColumn,
            this.identifierColumn,
            this.operatingFeeColumn,
            this.feePeriodColumn,
            this.statusColumn,
            this.colorStatusColumn,
            this.idColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.leasingProductBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 17);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowOpenMulti = true;
            this.Browser.Size = new System.Drawing.Size(695, 402);
            this.Browser.TabIndex = 5;
            this.Browser.TopCount = 100;
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecOpenMultiCommand += new System.EventHandler(this.Browser_RecOpenMultiCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.SelectionChanged += new System.EventHandler(this.Browser_SelectionChanged);
            // 
            // categoryIdColumn
            // 
            this.categoryIdColumn.DataPropertyName = "LeasingCategoryId";
            this.categoryIdColumn.DataSource = this.leasingCategoryBindingSource;
            this.categoryIdColumn.DisplayMember = "Name";
            this.categoryIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.categoryIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.categoryIdColumn.HeaderText = "Kategória";
            this.categoryIdColumn.Name = "categoryIdColumn";
            this.categoryIdColumn.ValueMember = "Id";
            // 
            // leasingCategoryBindingSource
            // 
            this.leasingCategoryBindingSource.DataMember = "LeasingCategory";
            this.leasingCategoryBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // leasingProductBrowserDataSet
            // 
            this.leasingProductBrowserDataSet.DataSetName = "LeasingProductBrowserDataSet";
            this.leasingProductBrowserDataSet.EnforceConstraints = false;
            this.leasingProductBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // productTypeIdColumn
            // 
            this.productTypeIdColumn.DataPropertyName = "LeasingProductTypeId";
            this.productTypeIdColumn.DataSource = this.leasingProductTypeBindingSource;
            this.productTypeIdColumn.DisplayMember = "Name";
            this.productTypeIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.productTypeIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.productTypeIdColumn.HeaderText = "Típus";
            this.productTypeIdColumn.Name = "productTypeIdColumn";
            this.productTypeIdColumn.ValueMember = "Id";
            // 
            // leasingProductTypeBindingSource
            // 
            this.leasingProductTypeBindingSource.DataMember = "LeasingProductType";
            this.leasingProductTypeBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // identifierColumn
            // 
            this.identifierColumn.DataPropertyName = "Identifier";
            this.identifierColumn.HeaderText = "Azonosító";
            this.identifierColumn.Name = "identifierColumn";
            // 
            // operatingFeeColumn
            // 
            this.operatingFeeColumn.DataPropertyName = "OperatingFee";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.operatingFeeColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.operatingFeeColumn.HeaderText = "Bérleti díj";
            this.operatingFeeColumn.Name = "operatingFeeColumn";
            this.operatingFeeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.operatingFeeColumn.Width = 80;
            // 
            // feePeriodColumn
            // 
            this.feePeriodColumn.DataPropertyName = "FeePeriod";
            this.feePeriodColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.feePeriodColumn.DisplayStyleForCurrentCellOnly = true;
            this.feePeriodColumn.HeaderText = "Időszak";
            this.feePeriodColumn.Name = "feePeriodColumn";
            this.feePeriodColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.feePeriodColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.feePeriodColumn.Width = 50;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "LeasingStatus";
            this.statusColumn.HeaderText = "S";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusColumn.ToolTipText = "Státusz";
            this.statusColumn.Visible = false;
            this.statusColumn.Width = 30;
            // 
            // colorStatusColumn
            // 
            this.colorStatusColumn.HeaderText = "S";
            this.colorStatusColumn.Name = "colorStatusColumn";
            this.colorStatusColumn.Width = 35;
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
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // leasingProductBindingSource
            // 
            this.leasingProductBindingSource.DataMember = "LeasingProduct";
            this.leasingProductBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ShowDropDownMenu
            // 
            this.ShowDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showEventLogBtn,
            this.showLogBtn});
            this.ShowDropDownMenu.Image = global::Leasing.Properties.Resources.Kereses;
            this.ShowDropDownMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowDropDownMenu.Name = "ShowDropDownMenu";
            this.ShowDropDownMenu.Size = new System.Drawing.Size(148, 22);
            this.ShowDropDownMenu.Text = "Naplók megtekintése";
            // 
            // showEventLogBtn
            // 
            this.showEventLogBtn.Image = global::Leasing.Properties.Resources.Kereses;
            this.showEventLogBtn.Name = "showEventLogBtn";
            this.showEventLogBtn.Size = new System.Drawing.Size(174, 22);
            this.showEventLogBtn.Text = "Esemény napló";
            this.showEventLogBtn.Click += new System.EventHandler(this.showEventLogBtn_Click);
            // 
            // showLogBtn
            // 
            this.showLogBtn.Image = global::Leasing.Properties.Resources.Kereses;
            this.showLogBtn.Name = "showLogBtn";
            this.showLogBtn.Size = new System.Drawing.Size(174, 22);
            this.showLogBtn.Text = "Adatváltozás napló";
            this.showLogBtn.Click += new System.EventHandler(this.showLogBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(695, 1);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 445);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(695, 1);
            this.panel2.TabIndex = 4;
            // 
            // leasingProductTableAdapter
            // 
            this.leasingProductTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProductTypeTableAdapter
            // 
            this.leasingProductTypeTableAdapter.ClearBeforeFill = true;
            // 
            // leasingCategoryTableAdapter
            // 
            this.leasingCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.filterGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.browserGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(2, 0, 6, 0);
            this.splitContainer1.Size = new System.Drawing.Size(934, 449);
            this.splitContainer1.SplitterDistance = 221;
            this.splitContainer1.TabIndex = 6;
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.monthCalendar);
            this.filterGroupBox.Controls.Add(this.groupBox1);
            this.filterGroupBox.Controls.Add(this.categoryLabel);
            this.filterGroupBox.Controls.Add(this.productTypeCombo);
            this.filterGroupBox.Controls.Add(this.categoryCombo);
            this.filterGroupBox.Controls.Add(this.typeLabel);
            this.filterGroupBox.Controls.Add(this.nevLabel);
            this.filterGroupBox.Controls.Add(this.nameCombo);
            this.filterGroupBox.Controls.Add(this.nameTextEdit);
            this.filterGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGroupBox.Location = new System.Drawing.Point(6, 0);
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.Size = new System.Drawing.Size(215, 449);
            this.filterGroupBox.TabIndex = 54;
            this.filterGroupBox.TabStop = false;
            // 
            // monthCalendar
            // 
            this.monthCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.monthCalendar.Location = new System.Drawing.Point(7, 9);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.ShowToday = false;
            this.monthCalendar.ShowWeekNumbers = true;
            this.monthCalendar.TabIndex = 18;
            this.monthCalendar.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(190)))), ((int)(((byte)(90)))));
            this.monthCalendar.TitleForeColor = System.Drawing.Color.Black;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selectedRadioBtn);
            this.groupBox1.Controls.Add(this.statusCombo);
            this.groupBox1.Controls.Add(this.AllRadioBtn);
            this.groupBox1.Location = new System.Drawing.Point(6, 292);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 85);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // selectedRadioBtn
            // 
            this.selectedRadioBtn.AutoSize = true;
            this.selectedRadioBtn.Location = new System.Drawing.Point(7, 36);
            this.selectedRadioBtn.Name = "selectedRadioBtn";
            this.selectedRadioBtn.Size = new System.Drawing.Size(100, 17);
            this.selectedRadioBtn.TabIndex = 101;
            this.selectedRadioBtn.Text = "Státusz szerint:";
            this.selectedRadioBtn.UseVisualStyleBackColor = true;
            this.selectedRadioBtn.CheckedChanged += new System.EventHandler(this.selectedRadioBtn_CheckedChanged);
            // 
            // statusCombo
            // 
            this.statusCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.statusCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.statusCombo.DisplayMember = "Name";
            this.statusCombo.Enabled = false;
            this.statusCombo.FormattingEnabled = true;
            this.statusCombo.Location = new System.Drawing.Point(25, 57);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(142, 21);
            this.statusCombo.TabIndex = 97;
            this.statusCombo.ValueMember = "Id";
            // 
            // AllRadioBtn
            // 
            this.AllRadioBtn.AutoSize = true;
            this.AllRadioBtn.Checked = true;
            this.AllRadioBtn.Location = new System.Drawing.Point(7, 13);
            this.AllRadioBtn.Name = "AllRadioBtn";
            this.AllRadioBtn.Size = new System.Drawing.Size(47, 17);
            this.AllRadioBtn.TabIndex = 3;
            this.AllRadioBtn.TabStop = true;
            this.AllRadioBtn.Text = "Mind";
            this.AllRadioBtn.UseVisualStyleBackColor = true;
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new System.Drawing.Point(5, 169);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(57, 13);
            this.categoryLabel.TabIndex = 48;
            this.categoryLabel.Text = "Kategória:";
            // 
            // productTypeCombo
            // 
            this.productTypeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.productTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.productTypeCombo.DataSource = this.productTypeLoockupBindingSource;
            this.productTypeCombo.DisplayMember = "Name";
            this.productTypeCombo.FormattingEnabled = true;
            this.productTypeCombo.Location = new System.Drawing.Point(6, 225);
            this.productTypeCombo.Name = "productTypeCombo";
            this.productTypeCombo.Size = new System.Drawing.Size(168, 21);
            this.productTypeCombo.TabIndex = 2;
            this.productTypeCombo.ValueMember = "Id";
            // 
            // productTypeLoockupBindingSource
            // 
            this.productTypeLoockupBindingSource.DataMember = "ProductTypeLoockup";
            this.productTypeLoockupBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // categoryCombo
            // 
            this.categoryCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.categoryCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.categoryCombo.DataSource = this.categoryLookupBindingSource;
            this.categoryCombo.DisplayMember = "Name";
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Location = new System.Drawing.Point(7, 185);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.Size = new System.Drawing.Size(167, 21);
            this.categoryCombo.TabIndex = 1;
            this.categoryCombo.ValueMember = "Id";
            // 
            // categoryLookupBindingSource
            // 
            this.categoryLookupBindingSource.DataMember = "CategoryLookup";
            this.categoryLookupBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(5, 209);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(36, 13);
            this.typeLabel.TabIndex = 53;
            this.typeLabel.Text = "Típus:";
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = true;
            this.nevLabel.Location = new System.Drawing.Point(5, 249);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(30, 13);
            this.nevLabel.TabIndex = 49;
            this.nevLabel.Text = "Név:";
            // 
            // nameCombo
            // 
            this.nameCombo.Location = new System.Drawing.Point(7, 265);
            this.nameCombo.Name = "nameCombo";
            this.nameCombo.Size = new System.Drawing.Size(85, 21);
            this.nameCombo.TabIndex = 51;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(98, 265);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(76, 21);
            this.nameTextEdit.TabIndex = 3;
            // 
            // browserGroupBox
            // 
            this.browserGroupBox.Controls.Add(this.Browser);
            this.browserGroupBox.Controls.Add(this.panel1);
            this.browserGroupBox.Controls.Add(this.browserToolStrip1);
            this.browserGroupBox.Controls.Add(this.panel2);
            this.browserGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGroupBox.Location = new System.Drawing.Point(2, 0);
            this.browserGroupBox.Name = "browserGroupBox";
            this.browserGroupBox.Size = new System.Drawing.Size(701, 449);
            this.browserGroupBox.TabIndex = 6;
            this.browserGroupBox.TabStop = false;
            // 
            // categoryLookupTableAdapter
            // 
            this.categoryLookupTableAdapter.ClearBeforeFill = true;
            // 
            // productTypeLoockupTableAdapter
            // 
            this.productTypeLoockupTableAdapter.ClearBeforeFill = true;
            // 
            // timeLineGroupBox
            // 
            this.timeLineGroupBox.Controls.Add(this.timeLine);
            this.timeLineGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLineGroupBox.Location = new System.Drawing.Point(6, 0);
            this.timeLineGroupBox.Name = "timeLineGroupBox";
            this.timeLineGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.timeLineGroupBox.Size = new System.Drawing.Size(922, 100);
            this.timeLineGroupBox.TabIndex = 54;
            this.timeLineGroupBox.TabStop = false;
            // 
            // timeLine
            // 
            this.timeLine.DateRange = 0;
            this.timeLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLine.Location = new System.Drawing.Point(3, 14);
            this.timeLine.Name = "timeLine";
            this.timeLine.ProductId = 0;
            this.timeLine.RefDate = new System.DateTime(2016, 10, 3, 0, 0, 0, 0);
            this.timeLine.Size = new System.Drawing.Size(916, 86);
            this.timeLine.StartDate = new System.DateTime(2016, 10, 3, 0, 0, 0, 0);
            this.timeLine.TabIndex = 1;
            // 
            // timeLinePanel
            // 
            this.timeLinePanel.Controls.Add(this.timeLineGroupBox);
            this.timeLinePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeLinePanel.Location = new System.Drawing.Point(0, 449);
            this.timeLinePanel.Name = "timeLinePanel";
            this.timeLinePanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.timeLinePanel.Size = new System.Drawing.Size(934, 106);
            this.timeLinePanel.TabIndex = 2;
            // 
            // showEventBindingSource
            // 
            this.showEventBindingSource.DataMember = "ShowEvent";
            this.showEventBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // showEventTableAdapter
            // 
            this.showEventTableAdapter.ClearBeforeFill = true;
            // 
            // showLogBindingSource
            // 
            this.showLogBindingSource.DataMember = "ShowLog";
            this.showLogBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // showLogTableAdapter
            // 
            this.showLogTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.monthCalendar1);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cComboBox2);
            this.groupBox2.Controls.Add(this.cComboBox3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.fComboBox1);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(934, 561);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.monthCalendar1.Location = new System.Drawing.Point(7, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowWeekNumbers = true;
            this.monthCalendar1.TabIndex = 18;
            this.monthCalendar1.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(190)))), ((int)(((byte)(90)))));
            this.monthCalendar1.TitleForeColor = System.Drawing.Color.Black;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.cComboBox1);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Location = new System.Drawing.Point(6, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 85);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(7, 36);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(100, 17);
            this.radioButton1.TabIndex = 101;
            this.radioButton1.Text = "Státusz szerint:";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // cComboBox1
            // 
            this.cComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboBox1.DisplayMember = "Name";
            this.cComboBox1.Enabled = false;
            this.cComboBox1.FormattingEnabled = true;
            this.cComboBox1.Location = new System.Drawing.Point(25, 57);
            this.cComboBox1.Name = "cComboBox1";
            this.cComboBox1.Size = new System.Drawing.Size(142, 21);
            this.cComboBox1.TabIndex = 97;
            this.cComboBox1.ValueMember = "Id";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(7, 13);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Mind";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Kategória:";
            // 
            // cComboBox2
            // 
            this.cComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboBox2.DataSource = this.productTypeLoockupBindingSource;
            this.cComboBox2.DisplayMember = "Name";
            this.cComboBox2.FormattingEnabled = true;
            this.cComboBox2.Location = new System.Drawing.Point(6, 225);
            this.cComboBox2.Name = "cComboBox2";
            this.cComboBox2.Size = new System.Drawing.Size(168, 21);
            this.cComboBox2.TabIndex = 2;
            this.cComboBox2.ValueMember = "Id";
            // 
            // cComboBox3
            // 
            this.cComboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboBox3.DataSource = this.categoryLookupBindingSource;
            this.cComboBox3.DisplayMember = "Name";
            this.cComboBox3.FormattingEnabled = true;
            this.cComboBox3.Location = new System.Drawing.Point(7, 185);
            this.cComboBox3.Name = "cComboBox3";
            this.cComboBox3.Size = new System.Drawing.Size(167, 21);
            this.cComboBox3.TabIndex = 1;
            this.cComboBox3.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Típus:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Név:";
            // 
            // fComboBox1
            // 
            this.fComboBox1.Location = new System.Drawing.Point(7, 265);
            this.fComboBox1.Name = "fComboBox1";
            this.fComboBox1.Size = new System.Drawing.Size(85, 21);
            this.fComboBox1.TabIndex = 51;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(98, 265);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(76, 21);
            this.textBox1.TabIndex = 3;
            // 
            // LeasingProductBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.MinimumSize = new System.Drawing.Size(263, 134);
            this.Name = "LeasingProductBrowser";
            this.Text = "Termékek";
            this.Load += new System.EventHandler(this.LeasingProductBrowser_Load);
            this.Shown += new System.EventHandler(this.LeasingProductBrowser_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.browserToolStrip1.ResumeLayout(false);
            this.browserToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.filterGroupBox.ResumeLayout(false);
            this.filterGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeLoockupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookupBindingSource)).EndInit();
            this.browserGroupBox.ResumeLayout(false);
            this.browserGroupBox.PerformLayout();
            this.timeLineGroupBox.ResumeLayout(false);
            this.timeLinePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.showEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLogBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private LeasingProductBrowserDataSet leasingProductBrowserDataSet;
        private System.Windows.Forms.BindingSource leasingProductBindingSource;
        private LeasingProductBrowserDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private System.Windows.Forms.BindingSource leasingProductTypeBindingSource;
        private LeasingProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter leasingProductTypeTableAdapter;
        private System.Windows.Forms.BindingSource leasingCategoryBindingSource;
        private LeasingProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter leasingCategoryTableAdapter;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private Cobra.Custom.CComboBox categoryCombo;
        private System.Windows.Forms.Label categoryLabel;
        private Cobra.Custom.FComboBox nameCombo;
        private System.Windows.Forms.TextBox nameTextEdit;
        private System.Windows.Forms.Label nevLabel;
        private LeasingProductDataSet leasingProductDataSet;
        private System.Windows.Forms.BindingSource leasingManufacturerBindingSource;
        private Cobra.Custom.CComboBox productTypeCombo;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton selectedRadioBtn;
        private Cobra.Custom.CComboBox statusCombo;
        private System.Windows.Forms.RadioButton AllRadioBtn;
        private System.Windows.Forms.BindingSource categoryLookupBindingSource;
        private LeasingProductBrowserDataSetTableAdapters.CategoryLookupTableAdapter categoryLookupTableAdapter;
        private System.Windows.Forms.BindingSource productTypeLoockupBindingSource;
        private LeasingProductBrowserDataSetTableAdapters.ProductTypeLoockupTableAdapter productTypeLoockupTableAdapter;
        private System.Windows.Forms.GroupBox timeLineGroupBox;
        private System.Windows.Forms.Panel timeLinePanel;
        private TimeLine timeLine;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private System.Windows.Forms.GroupBox browserGroupBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource showEventBindingSource;
        private Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.ShowEventTableAdapter showEventTableAdapter;
        private System.Windows.Forms.DataGridViewComboBoxColumn categoryIdColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn productTypeIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierColumn;
        private Cobra.Custom.DecimalColumn operatingFeeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn feePeriodColumn;
        private Leasing.Forms.LeasingStatusColumnColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorStatusColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        private System.Windows.Forms.ToolStripDropDownButton ShowDropDownMenu;
        private System.Windows.Forms.ToolStripMenuItem showEventLogBtn;
        private System.Windows.Forms.ToolStripMenuItem showLogBtn;
        private System.Windows.Forms.BindingSource showLogBindingSource;
        private Leasing.Forms.LeasingProductBrowserDataSetTableAdapters.ShowLogTableAdapter showLogTableAdapter;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private Cobra.Custom.CComboBox cComboBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label1;
        private Cobra.Custom.CComboBox cComboBox2;
        private Cobra.Custom.CComboBox cComboBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Cobra.Custom.FComboBox fComboBox1;
        private System.Windows.Forms.TextBox textBox1;

        
    }
}
