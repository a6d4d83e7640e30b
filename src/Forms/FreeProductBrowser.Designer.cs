namespace Leasing.Forms {
    partial class FreeProductBrowser {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.leasingCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductBrowserDataSet = new Leasing.Forms.FreeProductBrowserDataSet();
            this.leasingProductTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.rentToDateEdit = new Cobra.Custom.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.rentFromDateEdit = new Cobra.Custom.DateEdit();
            this.rentDateLabel = new System.Windows.Forms.Label();
            this.timeLinePanel = new System.Windows.Forms.Panel();
            this.timeLineGroupBox = new System.Windows.Forms.GroupBox();
            this.timeLine = new Leasing.Forms.TimeLine();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.productTypeCombo = new Cobra.Custom.CComboBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.browserGroupBox = new System.Windows.Forms.GroupBox();
            this.leasingStatusColumnColumn1 = new Leasing.Forms.LeasingStatusColumnColumn();
            this.leasingProductTableAdapter = new Leasing.Forms.FreeProductBrowserDataSetTableAdapters.LeasingProductTableAdapter();
            this.leasingProductTypeTableAdapter = new Leasing.Forms.FreeProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter();
            this.leasingCategoryTableAdapter = new Leasing.Forms.FreeProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeasingCategoryId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.productTypeIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatingFeeColumn = new Cobra.Custom.DecimalColumn();
            this.feePeriodColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.statusColumn = new Leasing.Forms.LeasingStatusColumnColumn();
            this.colorStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            this.timeLinePanel.SuspendLayout();
            this.timeLineGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            this.browserGroupBox.SuspendLayout();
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
            this.MainPanel.Size = new System.Drawing.Size(934, 606);
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(3, 418);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(720, 25);
            this.browserToolStrip1.TabIndex = 0;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // Browser
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.serialNumberColumn,
            this.LeasingCategoryId,
            this.productTypeIdColumn,
            this.identifierColumn,
            this.operatingFeeColumn,
            this.feePeriodColumn,
            this.idColumn,
            this.avatarIdColumn,
            this.statusColumn,
            this.colorStatusColumn});
            this.Browser.DataSource = this.leasingProductBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 17);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.Size = new System.Drawing.Size(720, 400);
            this.Browser.TabIndex = 5;
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.SelectionChanged += new System.EventHandler(this.Browser_SelectionChanged);
            // 
            // leasingCategoryBindingSource
            // 
            this.leasingCategoryBindingSource.DataMember = "LeasingCategory";
            this.leasingCategoryBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // leasingProductBrowserDataSet
            // 
            this.leasingProductBrowserDataSet.DataSetName = "LeasingProductBrowserDataSet";
            this.leasingProductBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // leasingProductTypeBindingSource
            // 
            this.leasingProductTypeBindingSource.DataMember = "LeasingProductType";
            this.leasingProductTypeBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // leasingProductBindingSource
            // 
            this.leasingProductBindingSource.DataMember = "LeasingProduct";
            this.leasingProductBindingSource.DataSource = this.leasingProductBrowserDataSet;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 417);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 1);
            this.panel1.TabIndex = 3;
            // 
            // rentToDateEdit
            // 
            this.rentToDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.rentToDateEdit.Location = new System.Drawing.Point(104, 86);
            this.rentToDateEdit.Name = "rentToDateEdit";
            this.rentToDateEdit.Size = new System.Drawing.Size(75, 21);
            this.rentToDateEdit.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "-";
            // 
            // rentFromDateEdit
            // 
            this.rentFromDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.rentFromDateEdit.Location = new System.Drawing.Point(12, 86);
            this.rentFromDateEdit.Name = "rentFromDateEdit";
            this.rentFromDateEdit.Size = new System.Drawing.Size(75, 21);
            this.rentFromDateEdit.TabIndex = 102;
            // 
            // rentDateLabel
            // 
            this.rentDateLabel.AutoSize = true;
            this.rentDateLabel.Location = new System.Drawing.Point(9, 68);
            this.rentDateLabel.Name = "rentDateLabel";
            this.rentDateLabel.Size = new System.Drawing.Size(168, 13);
            this.rentDateLabel.TabIndex = 101;
            this.rentDateLabel.Text = "Szabad termék keresési időszak:*";
            // 
            // timeLinePanel
            // 
            this.timeLinePanel.Controls.Add(this.timeLineGroupBox);
            this.timeLinePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeLinePanel.Location = new System.Drawing.Point(0, 449);
            this.timeLinePanel.Name = "timeLinePanel";
            this.timeLinePanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.timeLinePanel.Size = new System.Drawing.Size(934, 106);
            this.timeLinePanel.TabIndex = 6;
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
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 3, 3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.browserGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.splitContainer1.Size = new System.Drawing.Size(934, 449);
            this.splitContainer1.SplitterDistance = 195;
            this.splitContainer1.TabIndex = 7;
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.productTypeCombo);
            this.filterGroupBox.Controls.Add(this.typeLabel);
            this.filterGroupBox.Controls.Add(this.rentToDateEdit);
            this.filterGroupBox.Controls.Add(this.label1);
            this.filterGroupBox.Controls.Add(this.rentFromDateEdit);
            this.filterGroupBox.Controls.Add(this.rentDateLabel);
            this.filterGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGroupBox.Location = new System.Drawing.Point(6, 0);
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.Size = new System.Drawing.Size(186, 446);
            this.filterGroupBox.TabIndex = 0;
            this.filterGroupBox.TabStop = false;
            // 
            // productTypeCombo
            // 
            this.productTypeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.productTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.productTypeCombo.DataSource = this.leasingProductTypeBindingSource;
            this.productTypeCombo.DisplayMember = "Name";
            this.productTypeCombo.FormattingEnabled = true;
            this.productTypeCombo.Location = new System.Drawing.Point(12, 31);
            this.productTypeCombo.Name = "productTypeCombo";
            this.productTypeCombo.Size = new System.Drawing.Size(167, 21);
            this.productTypeCombo.TabIndex = 105;
            this.productTypeCombo.ValueMember = "Id";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(9, 12);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(36, 13);
            this.typeLabel.TabIndex = 106;
            this.typeLabel.Text = "Típus:";
            // 
            // browserGroupBox
            // 
            this.browserGroupBox.Controls.Add(this.Browser);
            this.browserGroupBox.Controls.Add(this.panel1);
            this.browserGroupBox.Controls.Add(this.browserToolStrip1);
            this.browserGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGroupBox.Location = new System.Drawing.Point(3, 0);
            this.browserGroupBox.Name = "browserGroupBox";
            this.browserGroupBox.Size = new System.Drawing.Size(726, 446);
            this.browserGroupBox.TabIndex = 0;
            this.browserGroupBox.TabStop = false;
            // 
            // leasingStatusColumnColumn1
            // 
            this.leasingStatusColumnColumn1.DataPropertyName = "EngagedStatus";
            this.leasingStatusColumnColumn1.HeaderText = "Státusz";
            this.leasingStatusColumnColumn1.Name = "leasingStatusColumnColumn1";
            this.leasingStatusColumnColumn1.ReadOnly = true;
            this.leasingStatusColumnColumn1.ToolTipText = "Státusz";
            this.leasingStatusColumnColumn1.Visible = false;
            this.leasingStatusColumnColumn1.Width = 30;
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
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // serialNumberColumn
            // 
            this.serialNumberColumn.DataPropertyName = "SerialNumber";
            this.serialNumberColumn.HeaderText = "Gyári szám";
            this.serialNumberColumn.Name = "serialNumberColumn";
            // 
            // LeasingCategoryId
            // 
            this.LeasingCategoryId.DataPropertyName = "LeasingCategoryId";
            this.LeasingCategoryId.DataSource = this.leasingCategoryBindingSource;
            this.LeasingCategoryId.DisplayMember = "Name";
            this.LeasingCategoryId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.LeasingCategoryId.DisplayStyleForCurrentCellOnly = true;
            this.LeasingCategoryId.HeaderText = "Ktegória";
            this.LeasingCategoryId.Name = "LeasingCategoryId";
            this.LeasingCategoryId.ValueMember = "Id";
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
            // identifierColumn
            // 
            this.identifierColumn.DataPropertyName = "Identifier";
            this.identifierColumn.HeaderText = "Azonosító";
            this.identifierColumn.Name = "identifierColumn";
            this.identifierColumn.Visible = false;
            // 
            // operatingFeeColumn
            // 
            this.operatingFeeColumn.DataPropertyName = "OperatingFee";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.operatingFeeColumn.DefaultCellStyle = dataGridViewCellStyle1;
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
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "EngagedStatus";
            this.statusColumn.HeaderText = "Státusz";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.ToolTipText = "Státusz";
            this.statusColumn.Visible = false;
            this.statusColumn.Width = 30;
            // 
            // colorStatusColumn
            // 
            this.colorStatusColumn.HeaderText = "S";
            this.colorStatusColumn.Name = "colorStatusColumn";
            this.colorStatusColumn.ReadOnly = true;
            this.colorStatusColumn.Width = 30;
            // 
            // FreeProductBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.MinimumSize = new System.Drawing.Size(263, 134);
            this.Name = "FreeProductBrowser";
            this.Text = "Szabad termékek";
            this.Load += new System.EventHandler(this.FreeProductBrowser_Load);
            this.Shown += new System.EventHandler(this.FreeProductBrowser_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
            this.timeLinePanel.ResumeLayout(false);
            this.timeLineGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.filterGroupBox.ResumeLayout(false);
            this.filterGroupBox.PerformLayout();
            this.browserGroupBox.ResumeLayout(false);
            this.browserGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.Panel panel1;
        private Forms.FreeProductBrowserDataSet leasingProductBrowserDataSet;
        private System.Windows.Forms.BindingSource leasingProductBindingSource;
        private Forms.FreeProductBrowserDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private System.Windows.Forms.BindingSource leasingProductTypeBindingSource;
        private Forms.FreeProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter leasingProductTypeTableAdapter;
        private Cobra.Custom.DateEdit rentToDateEdit;
        private System.Windows.Forms.Label label1;
        private Cobra.Custom.DateEdit rentFromDateEdit;
        private System.Windows.Forms.Label rentDateLabel;
        private System.Windows.Forms.Panel timeLinePanel;
        private System.Windows.Forms.GroupBox timeLineGroupBox;
        private TimeLine timeLine;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox browserGroupBox;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private Cobra.Custom.CComboBox productTypeCombo;
        private System.Windows.Forms.Label typeLabel;
        private SettingsValue settingsValue = new SettingsValue();
        private LeasingStatusColumnColumn leasingStatusColumnColumn1;
        private System.Windows.Forms.BindingSource leasingCategoryBindingSource;
        private Forms.FreeProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter leasingCategoryTableAdapter;
        private bool loaded = false;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialNumberColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn LeasingCategoryId;
        private System.Windows.Forms.DataGridViewComboBoxColumn productTypeIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierColumn;
        private Cobra.Custom.DecimalColumn operatingFeeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn feePeriodColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        private LeasingStatusColumnColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorStatusColumn;
    }
}
