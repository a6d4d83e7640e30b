namespace Leasing.Forms
{
    partial class CheckDelivery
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.partnerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateColumn = new Cobra.Custom.DateColumn();
            this.endDateColumn = new Cobra.Custom.DateColumn();
            this.deliveryAddress1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.leasingFileIdColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkDeliveryDataSet = new Leasing.Forms.CheckDeliveryDataSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changeStatusMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.closeProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoredProjectStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.itemBrowser = new Cobra.Custom.CBrowserGrid();
            this.nameColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new Cobra.Custom.DecimalColumn();
            this.leasingProjectIdColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.fromDateEdit = new Cobra.Custom.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.backDeliveryRadioBtn = new System.Windows.Forms.RadioButton();
            this.outDeliveryRadioBtn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.leasingProjectTableAdapter = new Leasing.Forms.CheckDeliveryDataSetTableAdapters.LeasingProjectTableAdapter();
            this.leasingProjectProductTableAdapter = new Leasing.Forms.CheckDeliveryDataSetTableAdapters.LeasingProjectProductTableAdapter();
            this.undeliveredCheckBox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.browserToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 564);
            this.FunctionPanel.Size = new System.Drawing.Size(984, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Location = new System.Drawing.Point(0, 1);
            this.DataPanel.Size = new System.Drawing.Size(984, 508);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(797, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.panel6);
            this.FilterPanel.Controls.Add(this.panel5);
            this.FilterPanel.Controls.Add(this.label4);
            this.FilterPanel.Controls.Add(this.panel2);
            this.FilterPanel.Controls.Add(this.label2);
            this.FilterPanel.Controls.Add(this.undeliveredCheckBox);
            this.FilterPanel.Controls.Add(this.numericUpDown);
            this.FilterPanel.Controls.Add(this.label1);
            this.FilterPanel.Controls.Add(this.label3);
            this.FilterPanel.Controls.Add(this.outDeliveryRadioBtn);
            this.FilterPanel.Controls.Add(this.backDeliveryRadioBtn);
            this.FilterPanel.Controls.Add(this.fromDateEdit);
            this.FilterPanel.Location = new System.Drawing.Point(0, 509);
            this.FilterPanel.Size = new System.Drawing.Size(984, 55);
            this.FilterPanel.Controls.SetChildIndex(this.fromDateEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.backDeliveryRadioBtn, 0);
            this.FilterPanel.Controls.SetChildIndex(this.outDeliveryRadioBtn, 0);
            this.FilterPanel.Controls.SetChildIndex(this.label3, 0);
            this.FilterPanel.Controls.SetChildIndex(this.label1, 0);
            this.FilterPanel.Controls.SetChildIndex(this.numericUpDown, 0);
            this.FilterPanel.Controls.SetChildIndex(this.undeliveredCheckBox, 0);
            this.FilterPanel.Controls.SetChildIndex(this.label2, 0);
            this.FilterPanel.Controls.SetChildIndex(this.panel2, 0);
            this.FilterPanel.Controls.SetChildIndex(this.label4, 0);
            this.FilterPanel.Controls.SetChildIndex(this.panel5, 0);
            this.FilterPanel.Controls.SetChildIndex(this.panel6, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(984, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(984, 603);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Browser);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.browserToolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.itemBrowser);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Size = new System.Drawing.Size(984, 508);
            this.splitContainer1.SplitterDistance = 698;
            this.splitContainer1.TabIndex = 0;
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.partnerColumn,
            this.nameColumn,
            this.startDateColumn,
            this.endDateColumn,
            this.deliveryAddress1Column,
            this.idColumn,
            this.leasingFileIdColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.leasingProjectBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.Size = new System.Drawing.Size(697, 482);
            this.Browser.TabIndex = 9;
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            // 
            // partnerColumn
            // 
            this.partnerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerColumn.DataPropertyName = "Partner";
            this.partnerColumn.HeaderText = "Partner";
            this.partnerColumn.Name = "partnerColumn";
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Ügylet neve";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Width = 150;
            // 
            // startDateColumn
            // 
            this.startDateColumn.DataPropertyName = "StartDate";
            this.startDateColumn.HeaderText = "Bérlés kezd.";
            this.startDateColumn.Name = "startDateColumn";
            this.startDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.startDateColumn.Width = 75;
            // 
            // endDateColumn
            // 
            this.endDateColumn.DataPropertyName = "EndDate";
            this.endDateColumn.HeaderText = "Bérlés vége";
            this.endDateColumn.Name = "endDateColumn";
            this.endDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.endDateColumn.Width = 75;
            // 
            // deliveryAddress1Column
            // 
            this.deliveryAddress1Column.DataPropertyName = "DeliveryAddress1";
            this.deliveryAddress1Column.HeaderText = "Szállítási cím";
            this.deliveryAddress1Column.Name = "deliveryAddress1Column";
            this.deliveryAddress1Column.Width = 200;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // leasingFileIdColumn
            // 
            this.leasingFileIdColumn.DataPropertyName = "LeasingFileId";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingFileIdColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.leasingFileIdColumn.HeaderText = "LeasingFileId";
            this.leasingFileIdColumn.Name = "leasingFileIdColumn";
            this.leasingFileIdColumn.Visible = false;
            this.leasingFileIdColumn.Width = 35;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // leasingProjectBindingSource
            // 
            this.leasingProjectBindingSource.DataMember = "LeasingProject";
            this.leasingProjectBindingSource.DataSource = this.checkDeliveryDataSet;
            // 
            // checkDeliveryDataSet
            // 
            this.checkDeliveryDataSet.DataSetName = "CheckDeliveryDataSet";
            this.checkDeliveryDataSet.EnforceConstraints = false;
            this.checkDeliveryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 482);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 1);
            this.panel1.TabIndex = 12;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.changeStatusMenu});
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 483);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(697, 25);
            this.browserToolStrip1.TabIndex = 7;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // changeStatusMenu
            // 
            this.changeStatusMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeProjectStatusBtn,
            this.ignoredProjectStatusBtn});
            this.changeStatusMenu.Image = global::Leasing.Properties.Resources.rename;
            this.changeStatusMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeStatusMenu.Name = "changeStatusMenu";
            this.changeStatusMenu.Size = new System.Drawing.Size(114, 22);
            this.changeStatusMenu.Text = "Ügylet lezárása";
            // 
            // closeProjectStatusBtn
            // 
            this.closeProjectStatusBtn.Image = global::Leasing.Properties.Resources.lock_data;
            this.closeProjectStatusBtn.Name = "closeProjectStatusBtn";
            this.closeProjectStatusBtn.Size = new System.Drawing.Size(171, 22);
            this.closeProjectStatusBtn.Text = "Ügylet teljesítve";
            this.closeProjectStatusBtn.Click += new System.EventHandler(this.closeProjectStatusBtn_Click);
            // 
            // ignoredProjectStatusBtn
            // 
            this.ignoredProjectStatusBtn.Image = global::Leasing.Properties.Resources.invalidating;
            this.ignoredProjectStatusBtn.Name = "ignoredProjectStatusBtn";
            this.ignoredProjectStatusBtn.Size = new System.Drawing.Size(171, 22);
            this.ignoredProjectStatusBtn.Text = "Ügylet meghiúsult";
            this.ignoredProjectStatusBtn.Click += new System.EventHandler(this.ignoredProjectStatusBtn_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(697, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 508);
            this.panel3.TabIndex = 10;
            // 
            // itemBrowser
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.itemBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.itemBrowser.AutoGenerateColumns = false;
            this.itemBrowser.BackgroundColor = System.Drawing.Color.White;
            this.itemBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.itemBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.itemBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn1,
            this.quantityColumn,
            this.leasingProjectIdColumn});
            this.itemBrowser.DataSource = this.leasingProjectProductBindingSource;
            this.itemBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemBrowser.Location = new System.Drawing.Point(1, 0);
            this.itemBrowser.MultiSelect = false;
            this.itemBrowser.Name = "itemBrowser";
            this.itemBrowser.Size = new System.Drawing.Size(281, 508);
            this.itemBrowser.TabIndex = 9;
            // 
            // nameColumn1
            // 
            this.nameColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn1.DataPropertyName = "Name";
            this.nameColumn1.HeaderText = "Termék";
            this.nameColumn1.Name = "nameColumn1";
            // 
            // quantityColumn
            // 
            this.quantityColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantityColumn.HeaderText = "Mennyiség";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.ReadOnly = true;
            this.quantityColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantityColumn.Width = 70;
            // 
            // leasingProjectIdColumn
            // 
            this.leasingProjectIdColumn.DataPropertyName = "LeasingProjectId";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProjectIdColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.leasingProjectIdColumn.HeaderText = "LeasingProjectId";
            this.leasingProjectIdColumn.Name = "leasingProjectIdColumn";
            this.leasingProjectIdColumn.ReadOnly = true;
            this.leasingProjectIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProjectIdColumn.Visible = false;
            this.leasingProjectIdColumn.Width = 35;
            // 
            // leasingProjectProductBindingSource
            // 
            this.leasingProjectProductBindingSource.DataMember = "FK_LeasingProject_LeasingProjectProduct";
            this.leasingProjectProductBindingSource.DataSource = this.leasingProjectBindingSource;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 508);
            this.panel4.TabIndex = 11;
            // 
            // fromDateEdit
            // 
            this.fromDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.fromDateEdit.Location = new System.Drawing.Point(7, 6);
            this.fromDateEdit.Name = "fromDateEdit";
            this.fromDateEdit.Size = new System.Drawing.Size(70, 21);
            this.fromDateEdit.TabIndex = 53;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(83, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "dátumhoz viszonyítva*";
            // 
            // backDeliveryRadioBtn
            // 
            this.backDeliveryRadioBtn.AutoSize = true;
            this.backDeliveryRadioBtn.Checked = true;
            this.backDeliveryRadioBtn.Location = new System.Drawing.Point(420, 7);
            this.backDeliveryRadioBtn.Name = "backDeliveryRadioBtn";
            this.backDeliveryRadioBtn.Size = new System.Drawing.Size(104, 17);
            this.backDeliveryRadioBtn.TabIndex = 55;
            this.backDeliveryRadioBtn.TabStop = true;
            this.backDeliveryRadioBtn.Text = "Visszaszállítandó";
            this.backDeliveryRadioBtn.UseVisualStyleBackColor = true;
            // 
            // outDeliveryRadioBtn
            // 
            this.outDeliveryRadioBtn.AutoSize = true;
            this.outDeliveryRadioBtn.Location = new System.Drawing.Point(530, 7);
            this.outDeliveryRadioBtn.Name = "outDeliveryRadioBtn";
            this.outDeliveryRadioBtn.Size = new System.Drawing.Size(83, 17);
            this.outDeliveryRadioBtn.TabIndex = 56;
            this.outDeliveryRadioBtn.Text = "Kiszállítandó";
            this.outDeliveryRadioBtn.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(332, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "napon belül -->";
            // 
            // numericUpDown
            // 
            this.numericUpDown.Location = new System.Drawing.Point(288, 6);
            this.numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(38, 21);
            this.numericUpDown.TabIndex = 58;
            this.numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // leasingProjectTableAdapter
            // 
            this.leasingProjectTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectProductTableAdapter
            // 
            this.leasingProjectProductTableAdapter.ClearBeforeFill = true;
            // 
            // undeliveredCheckBox
            // 
            this.undeliveredCheckBox.AutoSize = true;
            this.undeliveredCheckBox.Location = new System.Drawing.Point(288, 34);
            this.undeliveredCheckBox.Name = "undeliveredCheckBox";
            this.undeliveredCheckBox.Size = new System.Drawing.Size(168, 17);
            this.undeliveredCheckBox.TabIndex = 59;
            this.undeliveredCheckBox.Text = "Vissza nem szállított termékek";
            this.undeliveredCheckBox.UseVisualStyleBackColor = true;
            this.undeliveredCheckBox.CheckedChanged += new System.EventHandler(this.undeliveredCheckBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(206, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(70, 1);
            this.panel2.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(269, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = ">";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(241, 41);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(35, 1);
            this.panel5.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = ">";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(241, 17);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 24);
            this.panel6.TabIndex = 64;
            // 
            // CheckDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 658);
            this.MinimumSize = new System.Drawing.Size(263, 172);
            this.Name = "CheckDelivery";
            this.Text = "Határidő ellenőrzés";
            this.Load += new System.EventHandler(this.CheckDelivery_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.browserToolStrip1.ResumeLayout(false);
            this.browserToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectProductBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.Panel panel3;
        private Cobra.Custom.CBrowserGrid itemBrowser;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton outDeliveryRadioBtn;
        private System.Windows.Forms.RadioButton backDeliveryRadioBtn;
        private Cobra.Custom.DateEdit fromDateEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource leasingProjectBindingSource;
        private CheckDeliveryDataSet checkDeliveryDataSet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn1;
        private Cobra.Custom.DecimalColumn quantityColumn;
        private Cobra.Custom.IdentityColumn leasingProjectIdColumn;
        private System.Windows.Forms.BindingSource leasingProjectProductBindingSource;
        private System.Windows.Forms.Panel panel4;
        private Leasing.Forms.CheckDeliveryDataSetTableAdapters.LeasingProjectTableAdapter leasingProjectTableAdapter;
        private Leasing.Forms.CheckDeliveryDataSetTableAdapters.LeasingProjectProductTableAdapter leasingProjectProductTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton changeStatusMenu;
        private System.Windows.Forms.ToolStripMenuItem closeProjectStatusBtn;
        private System.Windows.Forms.ToolStripMenuItem ignoredProjectStatusBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private Cobra.Custom.DateColumn startDateColumn;
        private Cobra.Custom.DateColumn endDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deliveryAddress1Column;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn leasingFileIdColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox undeliveredCheckBox;
    }
}
