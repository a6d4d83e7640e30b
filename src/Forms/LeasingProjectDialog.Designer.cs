namespace Leasing.Forms
{
    partial class LeasingProjectDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeasingProjectDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.addressGroupBox = new System.Windows.Forms.GroupBox();
            this.addressTextBox2 = new System.Windows.Forms.TextBox();
            this.leasingProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectDataSet = new Leasing.Forms.LeasingProjectDataSet();
            this.addressTextBox3 = new System.Windows.Forms.TextBox();
            this.addressTextBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.contactGroupBox = new System.Windows.Forms.GroupBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.enailLabel = new System.Windows.Forms.Label();
            this.phoneTextBox = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.contactEdit = new Cobra.Conto.Partner.ContactEdit();
            this.contactLabel = new System.Windows.Forms.Label();
            this.weightGroupBox = new System.Windows.Forms.GroupBox();
            this.sumVolumeDecimalLabel = new Cobra.Custom.DecimalLabel();
            this.sumWeightDecimalLabel = new Cobra.Custom.DecimalLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.weigthLabel = new System.Windows.Forms.Label();
            this.dataGroupBox = new System.Windows.Forms.GroupBox();
            this.refLabel = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.isCurrencyCheckBox = new System.Windows.Forms.CheckBox();
            this.AddressPartnerAddButton = new Cobra.Custom.CButton();
            this.projectDateEdit = new Cobra.Custom.DateEdit();
            this.dateLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.projectStatusLabel = new System.Windows.Forms.Label();
            this.operationToEdit = new Cobra.Custom.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.operationFromEdit = new Cobra.Custom.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.rentToDateEdit = new Cobra.Custom.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.rentFromDateEdit = new Cobra.Custom.DateEdit();
            this.rentDateLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.PartnerEdit = new Cobra.Conto.Partner.PartnerEdit();
            this.nameLabel = new System.Windows.Forms.Label();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.productPage = new System.Windows.Forms.TabPage();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityItemColumn = new Cobra.Custom.DecimalColumn();
            this.orderingColumn = new Cobra.Custom.IdentityColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.selectProductBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addItemBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowBtn = new System.Windows.Forms.ToolStripButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.workerPage = new System.Windows.Forms.TabPage();
            this.workerGrid = new Cobra.Custom.CDataGrid();
            this.leasingWorkerIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.leasingWorkerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fromDateColumn = new Cobra.Custom.DateColumn();
            this.toDatexColumn = new Cobra.Custom.DateColumn();
            this.idWorkerColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectIdWorkerColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectWorkerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip1 = new Cobra.Custom.DataGridToolStrip();
            this.panel8 = new System.Windows.Forms.Panel();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.servicePage = new System.Windows.Forms.TabPage();
            this.Grid = new Cobra.Custom.CDataGrid();
            this.leasingServiceIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.leasingServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quantityColumn = new Cobra.Custom.DecimalColumn();
            this.idServicesColumn = new Cobra.Custom.IdentityColumn();
            this.leasingProjectIdColumn1 = new Cobra.Custom.IdentityColumn();
            this.leasingProjectServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip = new Cobra.Custom.DataGridToolStrip();
            this.attachementPage = new System.Windows.Forms.TabPage();
            this.attachmentsControl = new Cobra.Conto.Link.AttachmentsControl();
            this.todoPage = new System.Windows.Forms.TabPage();
            this.todoGroupBox = new System.Windows.Forms.GroupBox();
            this.todoBrowser = new Cobra.Custom.CBrowserGrid();
            this.todoDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deadlineDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.isClosedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.srcAvatarIdTodoColumn = new Cobra.Custom.IdentityColumn();
            this.idTodoColumn = new Cobra.Custom.IdentityColumn();
            this.leasingTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.browserToolStrip3 = new Cobra.Custom.BrowserToolStrip();
            this.panel5 = new System.Windows.Forms.Panel();
            this.todoNoteTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.eventPage = new System.Windows.Forms.TabPage();
            this.eventGroupBox = new System.Windows.Forms.GroupBox();
            this.eventBrowser = new Cobra.Custom.CBrowserGrid();
            this.eventDatexColumn = new Cobra.Custom.DateColumn();
            this.categoryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isGeneratedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.userIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srcAvatarIdEventColumn = new Cobra.Custom.IdentityColumn();
            this.idEventColumn = new Cobra.Custom.IdentityColumn();
            this.leasingEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.browserToolStrip2 = new Cobra.Custom.BrowserToolStrip();
            this.notePanel = new System.Windows.Forms.Panel();
            this.eventTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.notePage = new System.Windows.Forms.TabPage();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.calcWeightVolumeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusCombo = new Cobra.Custom.CComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.leasingProjectTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectTableAdapter();
            this.leasingProductTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProductTableAdapter();
            this.leasingCalendarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingCalendarTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingCalendarTableAdapter();
            this.leasingProjectLeasingCalendarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectLeasingCalendarTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectLeasingCalendarTableAdapter();
            this.getProductDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getProductDataTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.GetProductDataTableAdapter();
            this.leasingProjectServicesTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectServicesTableAdapter();
            this.leasingServicesTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingServicesTableAdapter();
            this.contactTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.ContactTableAdapter();
            this.getContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getContactTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.GetContactTableAdapter();
            this.leasingFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingFileTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingFileTableAdapter();
            this.leasingTodoTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingTodoTableAdapter();
            this.leasingEventTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingEventTableAdapter();
            this.calcWeightVolumeTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.CalcWeightVolumeTableAdapter();
            this.leasingProjecItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjecItemTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjecItemTableAdapter();
            this.leasingProductAuxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProductAuxTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProductAuxTableAdapter();
            this.leasingProjectWorkerTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectWorkerTableAdapter();
            this.leasingWorkerTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingWorkerTableAdapter();
            this.checkWorkerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkWorkerTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.CheckWorkerTableAdapter();
            this.checkProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkProductTableAdapter = new Leasing.Forms.LeasingProjectDataSetTableAdapters.CheckProductTableAdapter();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkWorkerBtn = new System.Windows.Forms.ToolStripButton();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.addressGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectDataSet)).BeginInit();
            this.contactGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            this.weightGroupBox.SuspendLayout();
            this.dataGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.productPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.workerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingWorkerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectWorkerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).BeginInit();
            this.dataGridToolStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.servicePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip)).BeginInit();
            this.attachementPage.SuspendLayout();
            this.todoPage.SuspendLayout();
            this.todoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).BeginInit();
            this.panel5.SuspendLayout();
            this.eventPage.SuspendLayout();
            this.eventGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).BeginInit();
            this.notePanel.SuspendLayout();
            this.notePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcWeightVolumeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCalendarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectLeasingCalendarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getProductDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getContactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjecItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductAuxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWorkerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProductBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.statusCombo);
            this.FunctionPanel.Controls.Add(this.statusLabel);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 413);
            this.FunctionPanel.Size = new System.Drawing.Size(890, 39);
            this.FunctionPanel.Controls.SetChildIndex(this.statusLabel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.statusCombo, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.FunctionSeparatorPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Size = new System.Drawing.Size(890, 413);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(703, 1);
            // 
            // formManager
            // 
            this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(890, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(890, 452);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 1);
            this.panel1.TabIndex = 2;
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
            this.splitContainer1.Panel1.Controls.Add(this.addressGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.contactGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.weightGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.dataGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(890, 413);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 3;
            // 
            // addressGroupBox
            // 
            this.addressGroupBox.Controls.Add(this.addressTextBox2);
            this.addressGroupBox.Controls.Add(this.addressTextBox3);
            this.addressGroupBox.Controls.Add(this.addressTextBox1);
            this.addressGroupBox.Controls.Add(this.label5);
            this.addressGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressGroupBox.Location = new System.Drawing.Point(6, 311);
            this.addressGroupBox.Name = "addressGroupBox";
            this.addressGroupBox.Size = new System.Drawing.Size(388, 96);
            this.addressGroupBox.TabIndex = 2;
            this.addressGroupBox.TabStop = false;
            // 
            // addressTextBox2
            // 
            this.addressTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "DeliveryAddress2", true));
            this.addressTextBox2.Location = new System.Drawing.Point(106, 40);
            this.addressTextBox2.Name = "addressTextBox2";
            this.addressTextBox2.Size = new System.Drawing.Size(275, 21);
            this.addressTextBox2.TabIndex = 1;
            // 
            // leasingProjectBindingSource
            // 
            this.leasingProjectBindingSource.DataMember = "LeasingProject";
            this.leasingProjectBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingProjectDataSet
            // 
            this.leasingProjectDataSet.DataSetName = "LeasingProjectDataSet";
            this.leasingProjectDataSet.EnforceConstraints = false;
            this.leasingProjectDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // addressTextBox3
            // 
            this.addressTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "DeliveryAddress3", true));
            this.addressTextBox3.Location = new System.Drawing.Point(106, 67);
            this.addressTextBox3.Name = "addressTextBox3";
            this.addressTextBox3.Size = new System.Drawing.Size(275, 21);
            this.addressTextBox3.TabIndex = 2;
            // 
            // addressTextBox1
            // 
            this.addressTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "DeliveryAddress1", true));
            this.addressTextBox1.Location = new System.Drawing.Point(106, 13);
            this.addressTextBox1.Name = "addressTextBox1";
            this.addressTextBox1.Size = new System.Drawing.Size(275, 21);
            this.addressTextBox1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Szállítási cím:";
            // 
            // contactGroupBox
            // 
            this.contactGroupBox.Controls.Add(this.emailTextBox);
            this.contactGroupBox.Controls.Add(this.enailLabel);
            this.contactGroupBox.Controls.Add(this.phoneTextBox);
            this.contactGroupBox.Controls.Add(this.phoneLabel);
            this.contactGroupBox.Controls.Add(this.contactEdit);
            this.contactGroupBox.Controls.Add(this.contactLabel);
            this.contactGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.contactGroupBox.Location = new System.Drawing.Point(6, 216);
            this.contactGroupBox.Name = "contactGroupBox";
            this.contactGroupBox.Size = new System.Drawing.Size(388, 95);
            this.contactGroupBox.TabIndex = 1;
            this.contactGroupBox.TabStop = false;
            // 
            // emailTextBox
            // 
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactBindingSource, "Email", true));
            this.emailTextBox.Location = new System.Drawing.Point(144, 67);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(142, 21);
            this.emailTextBox.TabIndex = 2;
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // enailLabel
            // 
            this.enailLabel.AutoSize = true;
            this.enailLabel.Location = new System.Drawing.Point(103, 70);
            this.enailLabel.Name = "enailLabel";
            this.enailLabel.Size = new System.Drawing.Size(35, 13);
            this.enailLabel.TabIndex = 4;
            this.enailLabel.Text = "Email:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactBindingSource, "Phone", true));
            this.phoneTextBox.Location = new System.Drawing.Point(186, 40);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(100, 21);
            this.phoneTextBox.TabIndex = 1;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(103, 43);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(47, 13);
            this.phoneLabel.TabIndex = 2;
            this.phoneLabel.Text = "Telefon:";
            // 
            // contactEdit
            // 
            this.contactEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contactEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "ContactId", true));
            this.contactEdit.Location = new System.Drawing.Point(106, 13);
            this.contactEdit.Name = "contactEdit";
            this.contactEdit.Size = new System.Drawing.Size(180, 21);
            this.contactEdit.TabIndex = 0;
            this.contactEdit.DataChanged += new System.EventHandler(this.contactEdit_DataChanged);
            // 
            // contactLabel
            // 
            this.contactLabel.AutoSize = true;
            this.contactLabel.Location = new System.Drawing.Point(8, 16);
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.Size = new System.Drawing.Size(48, 13);
            this.contactLabel.TabIndex = 0;
            this.contactLabel.Text = "Kontakt:";
            // 
            // weightGroupBox
            // 
            this.weightGroupBox.Controls.Add(this.sumVolumeDecimalLabel);
            this.weightGroupBox.Controls.Add(this.sumWeightDecimalLabel);
            this.weightGroupBox.Controls.Add(this.label6);
            this.weightGroupBox.Controls.Add(this.weigthLabel);
            this.weightGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.weightGroupBox.Location = new System.Drawing.Point(6, 178);
            this.weightGroupBox.Name = "weightGroupBox";
            this.weightGroupBox.Size = new System.Drawing.Size(388, 38);
            this.weightGroupBox.TabIndex = 111;
            this.weightGroupBox.TabStop = false;
            // 
            // sumVolumeDecimalLabel
            // 
            this.sumVolumeDecimalLabel.AutoSize = false;
            this.sumVolumeDecimalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumVolumeDecimalLabel.Location = new System.Drawing.Point(291, 14);
            this.sumVolumeDecimalLabel.Name = "sumVolumeDecimalLabel";
            this.sumVolumeDecimalLabel.Size = new System.Drawing.Size(90, 13);
            this.sumVolumeDecimalLabel.TabIndex = 4;
            this.sumVolumeDecimalLabel.Text = "-";
            this.sumVolumeDecimalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumWeightDecimalLabel
            // 
            this.sumWeightDecimalLabel.AutoSize = false;
            this.sumWeightDecimalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumWeightDecimalLabel.Location = new System.Drawing.Point(96, 14);
            this.sumWeightDecimalLabel.Name = "sumWeightDecimalLabel";
            this.sumWeightDecimalLabel.Size = new System.Drawing.Size(90, 13);
            this.sumWeightDecimalLabel.TabIndex = 3;
            this.sumWeightDecimalLabel.Text = "-";
            this.sumWeightDecimalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(208, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Térfogat (m3):";
            // 
            // weigthLabel
            // 
            this.weigthLabel.AutoSize = true;
            this.weigthLabel.Location = new System.Drawing.Point(8, 14);
            this.weigthLabel.Name = "weigthLabel";
            this.weigthLabel.Size = new System.Drawing.Size(53, 13);
            this.weigthLabel.TabIndex = 1;
            this.weigthLabel.Text = "Súly (kg):";
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Controls.Add(this.refLabel);
            this.dataGroupBox.Controls.Add(this.referenciaLabel);
            this.dataGroupBox.Controls.Add(this.isCurrencyCheckBox);
            this.dataGroupBox.Controls.Add(this.AddressPartnerAddButton);
            this.dataGroupBox.Controls.Add(this.projectDateEdit);
            this.dataGroupBox.Controls.Add(this.dateLabel);
            this.dataGroupBox.Controls.Add(this.label4);
            this.dataGroupBox.Controls.Add(this.projectStatusLabel);
            this.dataGroupBox.Controls.Add(this.operationToEdit);
            this.dataGroupBox.Controls.Add(this.label2);
            this.dataGroupBox.Controls.Add(this.operationFromEdit);
            this.dataGroupBox.Controls.Add(this.label3);
            this.dataGroupBox.Controls.Add(this.rentToDateEdit);
            this.dataGroupBox.Controls.Add(this.label1);
            this.dataGroupBox.Controls.Add(this.rentFromDateEdit);
            this.dataGroupBox.Controls.Add(this.rentDateLabel);
            this.dataGroupBox.Controls.Add(this.nameTextBox);
            this.dataGroupBox.Controls.Add(this.PartnerEdit);
            this.dataGroupBox.Controls.Add(this.nameLabel);
            this.dataGroupBox.Controls.Add(this.partnerLabel);
            this.dataGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGroupBox.Location = new System.Drawing.Point(6, 0);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(388, 178);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            // 
            // refLabel
            // 
            this.refLabel.AutoSize = true;
            this.refLabel.Location = new System.Drawing.Point(8, 17);
            this.refLabel.Name = "refLabel";
            this.refLabel.Size = new System.Drawing.Size(87, 13);
            this.refLabel.TabIndex = 110;
            this.refLabel.Text = "Referenciaszám:";
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "VoucherNum", true));
            this.referenciaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.referenciaLabel.Location = new System.Drawing.Point(103, 14);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(108, 18);
            this.referenciaLabel.TabIndex = 106;
            this.referenciaLabel.Text = "-";
            this.referenciaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // isCurrencyCheckBox
            // 
            this.isCurrencyCheckBox.AutoSize = true;
            this.isCurrencyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.leasingProjectBindingSource, "IsCurrency", true));
            this.isCurrencyCheckBox.Location = new System.Drawing.Point(289, 69);
            this.isCurrencyCheckBox.Name = "isCurrencyCheckBox";
            this.isCurrencyCheckBox.Size = new System.Drawing.Size(96, 17);
            this.isCurrencyCheckBox.TabIndex = 2;
            this.isCurrencyCheckBox.Text = "Devizás ügylet";
            this.isCurrencyCheckBox.UseVisualStyleBackColor = true;
            // 
            // AddressPartnerAddButton
            // 
            this.AddressPartnerAddButton.Image = ((System.Drawing.Image)(resources.GetObject("AddressPartnerAddButton.Image")));
            this.AddressPartnerAddButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddressPartnerAddButton.Location = new System.Drawing.Point(353, 90);
            this.AddressPartnerAddButton.Name = "AddressPartnerAddButton";
            this.AddressPartnerAddButton.Size = new System.Drawing.Size(28, 25);
            this.AddressPartnerAddButton.TabIndex = 109;
            this.AddressPartnerAddButton.Text = "";
            this.AddressPartnerAddButton.Click += new System.EventHandler(this.AddressPartnerAddButton_Click);
            // 
            // projectDateEdit
            // 
            this.projectDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.projectDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "ProjectDate", true));
            this.projectDateEdit.Location = new System.Drawing.Point(106, 65);
            this.projectDateEdit.Name = "projectDateEdit";
            this.projectDateEdit.Size = new System.Drawing.Size(75, 21);
            this.projectDateEdit.TabIndex = 1;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(8, 69);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(74, 13);
            this.dateLabel.TabIndex = 107;
            this.dateLabel.Text = "Ügylet kelte:*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 106;
            this.label4.Text = "Státusz:";
            // 
            // projectStatusLabel
            // 
            this.projectStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.projectStatusLabel.Location = new System.Drawing.Point(273, 14);
            this.projectStatusLabel.Name = "projectStatusLabel";
            this.projectStatusLabel.Size = new System.Drawing.Size(108, 18);
            this.projectStatusLabel.TabIndex = 105;
            this.projectStatusLabel.Text = "-";
            this.projectStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // operationToEdit
            // 
            this.operationToEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.operationToEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "OperatingEndDate", true));
            this.operationToEdit.Location = new System.Drawing.Point(206, 146);
            this.operationToEdit.Name = "operationToEdit";
            this.operationToEdit.Size = new System.Drawing.Size(80, 21);
            this.operationToEdit.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "-";
            // 
            // operationFromEdit
            // 
            this.operationFromEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.operationFromEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "OperatingStartDate", true));
            this.operationFromEdit.Location = new System.Drawing.Point(106, 146);
            this.operationFromEdit.Name = "operationFromEdit";
            this.operationFromEdit.Size = new System.Drawing.Size(80, 21);
            this.operationFromEdit.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Üzem időszak:*";
            // 
            // rentToDateEdit
            // 
            this.rentToDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.rentToDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "Enddate", true));
            this.rentToDateEdit.Location = new System.Drawing.Point(206, 119);
            this.rentToDateEdit.Name = "rentToDateEdit";
            this.rentToDateEdit.Size = new System.Drawing.Size(80, 21);
            this.rentToDateEdit.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(189, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "-";
            // 
            // rentFromDateEdit
            // 
            this.rentFromDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.rentFromDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "StartDate", true));
            this.rentFromDateEdit.Location = new System.Drawing.Point(106, 119);
            this.rentFromDateEdit.Name = "rentFromDateEdit";
            this.rentFromDateEdit.Size = new System.Drawing.Size(80, 21);
            this.rentFromDateEdit.TabIndex = 5;
            // 
            // rentDateLabel
            // 
            this.rentDateLabel.AutoSize = true;
            this.rentDateLabel.Location = new System.Drawing.Point(8, 123);
            this.rentDateLabel.Name = "rentDateLabel";
            this.rentDateLabel.Size = new System.Drawing.Size(86, 13);
            this.rentDateLabel.TabIndex = 97;
            this.rentDateLabel.Text = "Bérlési időszak:*";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(106, 38);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(275, 21);
            this.nameTextBox.TabIndex = 0;
            // 
            // PartnerEdit
            // 
            this.PartnerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PartnerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingProjectBindingSource, "PartnerId", true));
            this.PartnerEdit.Location = new System.Drawing.Point(106, 92);
            this.PartnerEdit.Name = "PartnerEdit";
            this.PartnerEdit.Size = new System.Drawing.Size(240, 21);
            this.PartnerEdit.TabIndex = 3;
            this.PartnerEdit.DataChanged += new System.EventHandler(this.PartnerEdit_DataChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(8, 41);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(77, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Megnevezés:*";
            // 
            // partnerLabel
            // 
            this.partnerLabel.AutoSize = true;
            this.partnerLabel.Location = new System.Drawing.Point(8, 95);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(88, 13);
            this.partnerLabel.TabIndex = 92;
            this.partnerLabel.Text = "Partner (bérlő):*";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.productPage);
            this.tabControl1.Controls.Add(this.workerPage);
            this.tabControl1.Controls.Add(this.servicePage);
            this.tabControl1.Controls.Add(this.attachementPage);
            this.tabControl1.Controls.Add(this.todoPage);
            this.tabControl1.Controls.Add(this.eventPage);
            this.tabControl1.Controls.Add(this.notePage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(486, 407);
            this.tabControl1.TabIndex = 8;
            // 
            // productPage
            // 
            this.productPage.Controls.Add(this.Browser);
            this.productPage.Controls.Add(this.panel1);
            this.productPage.Controls.Add(this.toolStrip);
            this.productPage.Controls.Add(this.panel10);
            this.productPage.Controls.Add(this.panel4);
            this.productPage.Location = new System.Drawing.Point(4, 22);
            this.productPage.Name = "productPage";
            this.productPage.Size = new System.Drawing.Size(478, 381);
            this.productPage.TabIndex = 0;
            this.productPage.Text = "Termékek";
            this.productPage.UseVisualStyleBackColor = true;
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
            this.nameColumn,
            this.productTypeColumn,
            this.identifierColumn,
            this.quantityItemColumn,
            this.orderingColumn,
            this.idColumn});
            this.Browser.DataSource = this.leasingProductBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.ShowRefresh = false;
            this.Browser.Size = new System.Drawing.Size(478, 321);
            this.Browser.TabIndex = 6;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Termék megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // productTypeColumn
            // 
            this.productTypeColumn.DataPropertyName = "ProductType";
            this.productTypeColumn.HeaderText = "Típus";
            this.productTypeColumn.Name = "productTypeColumn";
            this.productTypeColumn.ReadOnly = true;
            this.productTypeColumn.Width = 85;
            // 
            // identifierColumn
            // 
            this.identifierColumn.DataPropertyName = "Identifier";
            this.identifierColumn.HeaderText = "Gyári szám/Azonosító";
            this.identifierColumn.Name = "identifierColumn";
            this.identifierColumn.Width = 125;
            // 
            // quantityItemColumn
            // 
            this.quantityItemColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityItemColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantityItemColumn.HeaderText = "Menny.";
            this.quantityItemColumn.Name = "quantityItemColumn";
            this.quantityItemColumn.ReadOnly = true;
            this.quantityItemColumn.Width = 50;
            // 
            // orderingColumn
            // 
            this.orderingColumn.DataPropertyName = "Ordering";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.orderingColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.orderingColumn.HeaderText = "Ordering";
            this.orderingColumn.Name = "orderingColumn";
            this.orderingColumn.ReadOnly = true;
            this.orderingColumn.Visible = false;
            this.orderingColumn.Width = 30;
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
            // leasingProductBindingSource
            // 
            this.leasingProductBindingSource.DataMember = "LeasingProduct";
            this.leasingProductBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectProductBtn,
            this.toolStripSeparator2,
            this.addItemBtn,
            this.toolStripSeparator1,
            this.deleteRowBtn});
            this.toolStrip.Location = new System.Drawing.Point(0, 322);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(478, 25);
            this.toolStrip.TabIndex = 7;
            this.toolStrip.Text = "toolStrip1";
            // 
            // selectProductBtn
            // 
            this.selectProductBtn.Image = global::Leasing.Properties.Resources.rec_save;
            this.selectProductBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectProductBtn.Name = "selectProductBtn";
            this.selectProductBtn.Size = new System.Drawing.Size(78, 22);
            this.selectProductBtn.Text = "Új termék";
            this.selectProductBtn.Click += new System.EventHandler(this.selectProductBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // addItemBtn
            // 
            this.addItemBtn.Image = global::Leasing.Properties.Resources.rec_save;
            this.addItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addItemBtn.Name = "addItemBtn";
            this.addItemBtn.Size = new System.Drawing.Size(113, 22);
            this.addItemBtn.Text = "Új egyéb termék";
            this.addItemBtn.Click += new System.EventHandler(this.addItemBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.Image = global::Leasing.Properties.Resources.rec_del;
            this.deleteRowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Size = new System.Drawing.Size(59, 22);
            this.deleteRowBtn.Text = "Törlés";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.numericUpDown1);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 347);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(478, 28);
            this.panel10.TabIndex = 9;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(175, 6);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(41, 21);
            this.numericUpDown1.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(164, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Átfedés ráhagyási napok száma:";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(478, 1);
            this.panel11.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 375);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(478, 6);
            this.panel4.TabIndex = 8;
            // 
            // workerPage
            // 
            this.workerPage.Controls.Add(this.workerGrid);
            this.workerPage.Controls.Add(this.panel6);
            this.workerPage.Controls.Add(this.dataGridToolStrip1);
            this.workerPage.Controls.Add(this.panel8);
            this.workerPage.Location = new System.Drawing.Point(4, 22);
            this.workerPage.Name = "workerPage";
            this.workerPage.Size = new System.Drawing.Size(478, 381);
            this.workerPage.TabIndex = 5;
            this.workerPage.Text = "Technikusok";
            this.workerPage.UseVisualStyleBackColor = true;
            // 
            // workerGrid
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.workerGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.workerGrid.AutoGenerateColumns = false;
            this.workerGrid.BackgroundColor = System.Drawing.Color.White;
            this.workerGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.workerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.workerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.workerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.leasingWorkerIdColumn,
            this.fromDateColumn,
            this.toDatexColumn,
            this.idWorkerColumn,
            this.leasingProjectIdWorkerColumn});
            this.workerGrid.DataSource = this.leasingProjectWorkerBindingSource;
            this.workerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workerGrid.Location = new System.Drawing.Point(0, 0);
            this.workerGrid.MultiSelect = false;
            this.workerGrid.Name = "workerGrid";
            this.workerGrid.Size = new System.Drawing.Size(478, 327);
            this.workerGrid.TabIndex = 7;
            // 
            // leasingWorkerIdColumn
            // 
            this.leasingWorkerIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.leasingWorkerIdColumn.DataPropertyName = "LeasingWorkerId";
            this.leasingWorkerIdColumn.DataSource = this.leasingWorkerBindingSource;
            this.leasingWorkerIdColumn.DisplayMember = "Name";
            this.leasingWorkerIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.leasingWorkerIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.leasingWorkerIdColumn.HeaderText = "Technikus";
            this.leasingWorkerIdColumn.Name = "leasingWorkerIdColumn";
            this.leasingWorkerIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingWorkerIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.leasingWorkerIdColumn.ValueMember = "Id";
            // 
            // leasingWorkerBindingSource
            // 
            this.leasingWorkerBindingSource.DataMember = "LeasingWorker";
            this.leasingWorkerBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // fromDateColumn
            // 
            this.fromDateColumn.DataPropertyName = "FromDate";
            this.fromDateColumn.HeaderText = "Dátumtól";
            this.fromDateColumn.Name = "fromDateColumn";
            this.fromDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fromDateColumn.Width = 80;
            // 
            // toDatexColumn
            // 
            this.toDatexColumn.DataPropertyName = "ToDate";
            this.toDatexColumn.HeaderText = "Dátumig";
            this.toDatexColumn.Name = "toDatexColumn";
            this.toDatexColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.toDatexColumn.Width = 80;
            // 
            // idWorkerColumn
            // 
            this.idWorkerColumn.DataPropertyName = "Id";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idWorkerColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.idWorkerColumn.HeaderText = "Id";
            this.idWorkerColumn.Name = "idWorkerColumn";
            this.idWorkerColumn.ReadOnly = true;
            this.idWorkerColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idWorkerColumn.Visible = false;
            this.idWorkerColumn.Width = 35;
            // 
            // leasingProjectIdWorkerColumn
            // 
            this.leasingProjectIdWorkerColumn.DataPropertyName = "LeasingProjectId";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProjectIdWorkerColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.leasingProjectIdWorkerColumn.HeaderText = "LeasingProjectId";
            this.leasingProjectIdWorkerColumn.Name = "leasingProjectIdWorkerColumn";
            this.leasingProjectIdWorkerColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProjectIdWorkerColumn.Visible = false;
            this.leasingProjectIdWorkerColumn.Width = 35;
            // 
            // leasingProjectWorkerBindingSource
            // 
            this.leasingProjectWorkerBindingSource.DataMember = "FK_LeasingProjectWorker_LeasingProject";
            this.leasingProjectWorkerBindingSource.DataSource = this.leasingProjectBindingSource;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 327);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(478, 1);
            this.panel6.TabIndex = 6;
            // 
            // dataGridToolStrip1
            // 
            this.dataGridToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip1.DataGrid = this.workerGrid;
            this.dataGridToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip1.ImagesOnly = true;
            this.dataGridToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.checkWorkerBtn});
            this.dataGridToolStrip1.Location = new System.Drawing.Point(0, 328);
            this.dataGridToolStrip1.Name = "dataGridToolStrip1";
            this.dataGridToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip1.Size = new System.Drawing.Size(478, 25);
            this.dataGridToolStrip1.TabIndex = 5;
            this.dataGridToolStrip1.Text = "dataGridToolStrip1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.numericUpDown);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 353);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(478, 28);
            this.panel8.TabIndex = 8;
            // 
            // numericUpDown
            // 
            this.numericUpDown.Location = new System.Drawing.Point(175, 6);
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(41, 21);
            this.numericUpDown.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Átfedés ráhagyási napok száma:";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(478, 1);
            this.panel9.TabIndex = 7;
            // 
            // servicePage
            // 
            this.servicePage.Controls.Add(this.Grid);
            this.servicePage.Controls.Add(this.panel3);
            this.servicePage.Controls.Add(this.dataGridToolStrip);
            this.servicePage.Location = new System.Drawing.Point(4, 22);
            this.servicePage.Name = "servicePage";
            this.servicePage.Size = new System.Drawing.Size(478, 381);
            this.servicePage.TabIndex = 6;
            this.servicePage.Text = "Szolgáltatások";
            this.servicePage.UseVisualStyleBackColor = true;
            // 
            // Grid
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.leasingServiceIdColumn,
            this.quantityColumn,
            this.idServicesColumn,
            this.leasingProjectIdColumn1});
            this.Grid.DataSource = this.leasingProjectServicesBindingSource;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(478, 355);
            this.Grid.TabIndex = 4;
            // 
            // leasingServiceIdColumn
            // 
            this.leasingServiceIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.leasingServiceIdColumn.DataPropertyName = "LeasingServiceId";
            this.leasingServiceIdColumn.DataSource = this.leasingServicesBindingSource;
            this.leasingServiceIdColumn.DisplayMember = "Name";
            this.leasingServiceIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.leasingServiceIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.leasingServiceIdColumn.HeaderText = "Szolgáltatás";
            this.leasingServiceIdColumn.Name = "leasingServiceIdColumn";
            this.leasingServiceIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingServiceIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.leasingServiceIdColumn.ValueMember = "Id";
            // 
            // leasingServicesBindingSource
            // 
            this.leasingServicesBindingSource.DataMember = "LeasingServices";
            this.leasingServicesBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // quantityColumn
            // 
            this.quantityColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.quantityColumn.HeaderText = "Mennyiség";
            this.quantityColumn.Name = "quantityColumn";
            // 
            // idServicesColumn
            // 
            this.idServicesColumn.DataPropertyName = "Id";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idServicesColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.idServicesColumn.HeaderText = "Id";
            this.idServicesColumn.Name = "idServicesColumn";
            this.idServicesColumn.ReadOnly = true;
            this.idServicesColumn.Visible = false;
            this.idServicesColumn.Width = 35;
            // 
            // leasingProjectIdColumn1
            // 
            this.leasingProjectIdColumn1.DataPropertyName = "LeasingProjectId";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.leasingProjectIdColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.leasingProjectIdColumn1.HeaderText = "LeasingProjectId";
            this.leasingProjectIdColumn1.Name = "leasingProjectIdColumn1";
            this.leasingProjectIdColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.leasingProjectIdColumn1.Visible = false;
            this.leasingProjectIdColumn1.Width = 35;
            // 
            // leasingProjectServicesBindingSource
            // 
            this.leasingProjectServicesBindingSource.DataMember = "FK_LeasingProjectServices_LeasingProject";
            this.leasingProjectServicesBindingSource.DataSource = this.leasingProjectBindingSource;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 355);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(478, 1);
            this.panel3.TabIndex = 3;
            // 
            // dataGridToolStrip
            // 
            this.dataGridToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip.DataGrid = this.Grid;
            this.dataGridToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip.ImagesOnly = true;
            this.dataGridToolStrip.Location = new System.Drawing.Point(0, 356);
            this.dataGridToolStrip.Name = "dataGridToolStrip";
            this.dataGridToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip.Size = new System.Drawing.Size(478, 25);
            this.dataGridToolStrip.TabIndex = 2;
            this.dataGridToolStrip.Text = "dataGridToolStrip1";
            // 
            // attachementPage
            // 
            this.attachementPage.Controls.Add(this.attachmentsControl);
            this.attachementPage.Location = new System.Drawing.Point(4, 22);
            this.attachementPage.Name = "attachementPage";
            this.attachementPage.Padding = new System.Windows.Forms.Padding(3);
            this.attachementPage.Size = new System.Drawing.Size(478, 381);
            this.attachementPage.TabIndex = 1;
            this.attachementPage.Text = "Csatolmányok";
            this.attachementPage.UseVisualStyleBackColor = true;
            // 
            // attachmentsControl
            // 
            this.attachmentsControl.AllowDrop = true;
            this.attachmentsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentsControl.Location = new System.Drawing.Point(3, 3);
            this.attachmentsControl.MaxFileSize = 0;
            this.attachmentsControl.Name = "attachmentsControl";
            this.attachmentsControl.Size = new System.Drawing.Size(472, 375);
            this.attachmentsControl.TabIndex = 2;
            // 
            // todoPage
            // 
            this.todoPage.Controls.Add(this.todoGroupBox);
            this.todoPage.Location = new System.Drawing.Point(4, 22);
            this.todoPage.Name = "todoPage";
            this.todoPage.Size = new System.Drawing.Size(478, 381);
            this.todoPage.TabIndex = 2;
            this.todoPage.Text = "Teendők";
            this.todoPage.UseVisualStyleBackColor = true;
            // 
            // todoGroupBox
            // 
            this.todoGroupBox.Controls.Add(this.todoBrowser);
            this.todoGroupBox.Controls.Add(this.panel7);
            this.todoGroupBox.Controls.Add(this.browserToolStrip3);
            this.todoGroupBox.Controls.Add(this.panel5);
            this.todoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todoGroupBox.Location = new System.Drawing.Point(0, 0);
            this.todoGroupBox.Name = "todoGroupBox";
            this.todoGroupBox.Size = new System.Drawing.Size(478, 381);
            this.todoGroupBox.TabIndex = 1;
            this.todoGroupBox.TabStop = false;
            this.todoGroupBox.Text = "Teendők";
            // 
            // todoBrowser
            // 
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.todoBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.todoBrowser.AutoGenerateColumns = false;
            this.todoBrowser.BackgroundColor = System.Drawing.Color.White;
            this.todoBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.todoBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.todoBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.todoBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.todoDateDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.fullNameDataGridViewTextBoxColumn,
            this.deadlineDataGridViewTextBoxColumn,
            this.isClosedDataGridViewCheckBoxColumn,
            this.srcAvatarIdTodoColumn,
            this.idTodoColumn});
            this.todoBrowser.DataSource = this.leasingTodoBindingSource;
            this.todoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todoBrowser.Location = new System.Drawing.Point(3, 17);
            this.todoBrowser.MultiSelect = false;
            this.todoBrowser.Name = "todoBrowser";
            this.todoBrowser.ShowDelete = false;
            this.todoBrowser.ShowRefresh = false;
            this.todoBrowser.Size = new System.Drawing.Size(472, 258);
            this.todoBrowser.TabIndex = 10;
            this.todoBrowser.RecInsertCommand += new System.EventHandler(this.todoBrowser_RecInsertCommand);
            this.todoBrowser.RecOpenCommand += new System.EventHandler(this.todoBrowser_RecOpenCommand);
            // 
            // todoDateDataGridViewTextBoxColumn
            // 
            this.todoDateDataGridViewTextBoxColumn.DataPropertyName = "TodoDate";
            this.todoDateDataGridViewTextBoxColumn.HeaderText = "Dátum";
            this.todoDateDataGridViewTextBoxColumn.Name = "todoDateDataGridViewTextBoxColumn";
            this.todoDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.todoDateDataGridViewTextBoxColumn.Width = 70;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // fullNameDataGridViewTextBoxColumn
            // 
            this.fullNameDataGridViewTextBoxColumn.DataPropertyName = "FullName";
            this.fullNameDataGridViewTextBoxColumn.HeaderText = "Felelős";
            this.fullNameDataGridViewTextBoxColumn.Name = "fullNameDataGridViewTextBoxColumn";
            // 
            // deadlineDataGridViewTextBoxColumn
            // 
            this.deadlineDataGridViewTextBoxColumn.DataPropertyName = "Deadline";
            this.deadlineDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.deadlineDataGridViewTextBoxColumn.Name = "deadlineDataGridViewTextBoxColumn";
            this.deadlineDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadlineDataGridViewTextBoxColumn.Width = 70;
            // 
            // isClosedDataGridViewCheckBoxColumn
            // 
            this.isClosedDataGridViewCheckBoxColumn.DataPropertyName = "IsClosed";
            this.isClosedDataGridViewCheckBoxColumn.HeaderText = "L";
            this.isClosedDataGridViewCheckBoxColumn.Name = "isClosedDataGridViewCheckBoxColumn";
            this.isClosedDataGridViewCheckBoxColumn.ToolTipText = "Lezárva";
            this.isClosedDataGridViewCheckBoxColumn.Width = 30;
            // 
            // srcAvatarIdTodoColumn
            // 
            this.srcAvatarIdTodoColumn.DataPropertyName = "SrcAvatarId";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.srcAvatarIdTodoColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.srcAvatarIdTodoColumn.HeaderText = "SrcAvatarId";
            this.srcAvatarIdTodoColumn.Name = "srcAvatarIdTodoColumn";
            this.srcAvatarIdTodoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.srcAvatarIdTodoColumn.Visible = false;
            this.srcAvatarIdTodoColumn.Width = 35;
            // 
            // idTodoColumn
            // 
            this.idTodoColumn.DataPropertyName = "Id";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idTodoColumn.DefaultCellStyle = dataGridViewCellStyle18;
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
            this.leasingTodoBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 275);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(472, 1);
            this.panel7.TabIndex = 9;
            // 
            // browserToolStrip3
            // 
            this.browserToolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip3.BrowserGrid = this.todoBrowser;
            this.browserToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip3.Location = new System.Drawing.Point(3, 276);
            this.browserToolStrip3.Name = "browserToolStrip3";
            this.browserToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip3.Size = new System.Drawing.Size(472, 25);
            this.browserToolStrip3.TabIndex = 8;
            this.browserToolStrip3.Text = "browserToolStrip3";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.todoNoteTextBox);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 301);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.panel5.Size = new System.Drawing.Size(472, 77);
            this.panel5.TabIndex = 11;
            // 
            // todoNoteTextBox
            // 
            this.todoNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingTodoBindingSource, "Note", true));
            this.todoNoteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.todoNoteTextBox.Location = new System.Drawing.Point(0, 22);
            this.todoNoteTextBox.Multiline = true;
            this.todoNoteTextBox.Name = "todoNoteTextBox";
            this.todoNoteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.todoNoteTextBox.Size = new System.Drawing.Size(472, 49);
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
            // eventPage
            // 
            this.eventPage.Controls.Add(this.eventGroupBox);
            this.eventPage.Location = new System.Drawing.Point(4, 22);
            this.eventPage.Name = "eventPage";
            this.eventPage.Size = new System.Drawing.Size(478, 381);
            this.eventPage.TabIndex = 3;
            this.eventPage.Text = "Események";
            this.eventPage.UseVisualStyleBackColor = true;
            // 
            // eventGroupBox
            // 
            this.eventGroupBox.Controls.Add(this.eventBrowser);
            this.eventGroupBox.Controls.Add(this.panel2);
            this.eventGroupBox.Controls.Add(this.browserToolStrip2);
            this.eventGroupBox.Controls.Add(this.notePanel);
            this.eventGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventGroupBox.Location = new System.Drawing.Point(0, 0);
            this.eventGroupBox.Name = "eventGroupBox";
            this.eventGroupBox.Size = new System.Drawing.Size(478, 381);
            this.eventGroupBox.TabIndex = 10;
            this.eventGroupBox.TabStop = false;
            this.eventGroupBox.Text = "Események";
            // 
            // eventBrowser
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.eventBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.eventBrowser.AutoGenerateColumns = false;
            this.eventBrowser.BackgroundColor = System.Drawing.Color.White;
            this.eventBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.eventBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.eventBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eventDatexColumn,
            this.categoryNameColumn,
            this.descriptionColumn,
            this.isGeneratedColumn,
            this.userIdDataGridViewTextBoxColumn,
            this.srcAvatarIdEventColumn,
            this.idEventColumn});
            this.eventBrowser.DataSource = this.leasingEventBindingSource;
            this.eventBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventBrowser.Location = new System.Drawing.Point(3, 17);
            this.eventBrowser.MultiSelect = false;
            this.eventBrowser.Name = "eventBrowser";
            this.eventBrowser.ShowDelete = false;
            this.eventBrowser.ShowRefresh = false;
            this.eventBrowser.Size = new System.Drawing.Size(472, 258);
            this.eventBrowser.TabIndex = 9;
            this.eventBrowser.RecInsertCommand += new System.EventHandler(this.eventBrowser_RecInsertCommand);
            this.eventBrowser.RecOpenCommand += new System.EventHandler(this.eventBrowser_RecOpenCommand);
            // 
            // eventDatexColumn
            // 
            this.eventDatexColumn.DataPropertyName = "EventDate";
            this.eventDatexColumn.HeaderText = "Dátum";
            this.eventDatexColumn.Name = "eventDatexColumn";
            this.eventDatexColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eventDatexColumn.Width = 70;
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.DataPropertyName = "CategoryName";
            this.categoryNameColumn.HeaderText = "Típus";
            this.categoryNameColumn.Name = "categoryNameColumn";
            this.categoryNameColumn.Width = 90;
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
            // userIdDataGridViewTextBoxColumn
            // 
            this.userIdDataGridViewTextBoxColumn.DataPropertyName = "UserId";
            this.userIdDataGridViewTextBoxColumn.HeaderText = "UserId";
            this.userIdDataGridViewTextBoxColumn.Name = "userIdDataGridViewTextBoxColumn";
            this.userIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // srcAvatarIdEventColumn
            // 
            this.srcAvatarIdEventColumn.DataPropertyName = "SrcAvatarId";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.srcAvatarIdEventColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.srcAvatarIdEventColumn.HeaderText = "SrcAvatarId";
            this.srcAvatarIdEventColumn.Name = "srcAvatarIdEventColumn";
            this.srcAvatarIdEventColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.srcAvatarIdEventColumn.Visible = false;
            this.srcAvatarIdEventColumn.Width = 35;
            // 
            // idEventColumn
            // 
            this.idEventColumn.DataPropertyName = "Id";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idEventColumn.DefaultCellStyle = dataGridViewCellStyle22;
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
            this.leasingEventBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 275);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 1);
            this.panel2.TabIndex = 8;
            // 
            // browserToolStrip2
            // 
            this.browserToolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip2.BrowserGrid = this.eventBrowser;
            this.browserToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip2.Location = new System.Drawing.Point(3, 276);
            this.browserToolStrip2.Name = "browserToolStrip2";
            this.browserToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip2.Size = new System.Drawing.Size(472, 25);
            this.browserToolStrip2.TabIndex = 7;
            this.browserToolStrip2.Text = "browserToolStrip2";
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.eventTextBox);
            this.notePanel.Controls.Add(this.label7);
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notePanel.Location = new System.Drawing.Point(3, 301);
            this.notePanel.Name = "notePanel";
            this.notePanel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.notePanel.Size = new System.Drawing.Size(472, 77);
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
            this.eventTextBox.Size = new System.Drawing.Size(472, 49);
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
            // notePage
            // 
            this.notePage.Controls.Add(this.noteTextBox);
            this.notePage.Location = new System.Drawing.Point(4, 22);
            this.notePage.Name = "notePage";
            this.notePage.Size = new System.Drawing.Size(478, 381);
            this.notePage.TabIndex = 4;
            this.notePage.Text = "Megjegyzés";
            this.notePage.UseVisualStyleBackColor = true;
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingProjectBindingSource, "Note", true));
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.Location = new System.Drawing.Point(0, 0);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(478, 381);
            this.noteTextBox.TabIndex = 0;
            // 
            // calcWeightVolumeBindingSource
            // 
            this.calcWeightVolumeBindingSource.DataMember = "CalcWeightVolume";
            this.calcWeightVolumeBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // statusCombo
            // 
            this.statusCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.statusCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.statusCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.leasingProjectBindingSource, "LeasingStatus", true));
            this.statusCombo.DisplayMember = "Name";
            this.statusCombo.FormattingEnabled = true;
            this.statusCombo.Location = new System.Drawing.Point(118, 6);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(129, 21);
            this.statusCombo.TabIndex = 4;
            this.statusCombo.ValueMember = "Id";
            this.statusCombo.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(20, 9);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(86, 13);
            this.statusLabel.TabIndex = 96;
            this.statusLabel.Text = "Bérlési státusz:*";
            this.statusLabel.Visible = false;
            // 
            // leasingProjectTableAdapter
            // 
            this.leasingProjectTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProductTableAdapter
            // 
            this.leasingProductTableAdapter.ClearBeforeFill = true;
            // 
            // leasingCalendarBindingSource
            // 
            this.leasingCalendarBindingSource.DataMember = "LeasingCalendar";
            this.leasingCalendarBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingCalendarTableAdapter
            // 
            this.leasingCalendarTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectLeasingCalendarBindingSource
            // 
            this.leasingProjectLeasingCalendarBindingSource.DataMember = "LeasingProjectLeasingCalendar";
            this.leasingProjectLeasingCalendarBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingProjectLeasingCalendarTableAdapter
            // 
            this.leasingProjectLeasingCalendarTableAdapter.ClearBeforeFill = true;
            // 
            // getProductDataBindingSource
            // 
            this.getProductDataBindingSource.DataMember = "GetProductData";
            this.getProductDataBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // getProductDataTableAdapter
            // 
            this.getProductDataTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectServicesTableAdapter
            // 
            this.leasingProjectServicesTableAdapter.ClearBeforeFill = true;
            // 
            // leasingServicesTableAdapter
            // 
            this.leasingServicesTableAdapter.ClearBeforeFill = true;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // getContactBindingSource
            // 
            this.getContactBindingSource.DataMember = "GetContact";
            this.getContactBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // getContactTableAdapter
            // 
            this.getContactTableAdapter.ClearBeforeFill = true;
            // 
            // leasingFileBindingSource
            // 
            this.leasingFileBindingSource.DataMember = "LeasingFile";
            this.leasingFileBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingFileTableAdapter
            // 
            this.leasingFileTableAdapter.ClearBeforeFill = true;
            // 
            // leasingTodoTableAdapter
            // 
            this.leasingTodoTableAdapter.ClearBeforeFill = true;
            // 
            // leasingEventTableAdapter
            // 
            this.leasingEventTableAdapter.ClearBeforeFill = true;
            // 
            // calcWeightVolumeTableAdapter
            // 
            this.calcWeightVolumeTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjecItemBindingSource
            // 
            this.leasingProjecItemBindingSource.DataMember = "LeasingProjecItem";
            this.leasingProjecItemBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingProjecItemTableAdapter
            // 
            this.leasingProjecItemTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProductAuxBindingSource
            // 
            this.leasingProductAuxBindingSource.DataMember = "LeasingProductAux";
            this.leasingProductAuxBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // leasingProductAuxTableAdapter
            // 
            this.leasingProductAuxTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectWorkerTableAdapter
            // 
            this.leasingProjectWorkerTableAdapter.ClearBeforeFill = true;
            // 
            // leasingWorkerTableAdapter
            // 
            this.leasingWorkerTableAdapter.ClearBeforeFill = true;
            // 
            // checkWorkerBindingSource
            // 
            this.checkWorkerBindingSource.DataMember = "CheckWorker";
            this.checkWorkerBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // checkWorkerTableAdapter
            // 
            this.checkWorkerTableAdapter.ClearBeforeFill = true;
            // 
            // checkProductBindingSource
            // 
            this.checkProductBindingSource.DataMember = "CheckProduct";
            this.checkProductBindingSource.DataSource = this.leasingProjectDataSet;
            // 
            // checkProductTableAdapter
            // 
            this.checkProductTableAdapter.ClearBeforeFill = true;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // checkWorkerBtn
            // 
            this.checkWorkerBtn.Image = global::Leasing.Properties.Resources.Kereses;
            this.checkWorkerBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkWorkerBtn.Name = "checkWorkerBtn";
            this.checkWorkerBtn.Size = new System.Drawing.Size(158, 22);
            this.checkWorkerBtn.Text = "Technikus elfoglaltságok";
            this.checkWorkerBtn.Click += new System.EventHandler(this.checkWorkerBtn_Click);
            // 
            // LeasingProjectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 507);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "LeasingProjectDialog";
            this.Text = "Kölcsön ügylet";
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.Shown += new System.EventHandler(this.LeasingProjectDialog_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.addressGroupBox.ResumeLayout(false);
            this.addressGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectDataSet)).EndInit();
            this.contactGroupBox.ResumeLayout(false);
            this.contactGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            this.weightGroupBox.ResumeLayout(false);
            this.weightGroupBox.PerformLayout();
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.productPage.ResumeLayout(false);
            this.productPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.workerPage.ResumeLayout(false);
            this.workerPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingWorkerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectWorkerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).EndInit();
            this.dataGridToolStrip1.ResumeLayout(false);
            this.dataGridToolStrip1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.servicePage.ResumeLayout(false);
            this.servicePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip)).EndInit();
            this.attachementPage.ResumeLayout(false);
            this.todoPage.ResumeLayout(false);
            this.todoGroupBox.ResumeLayout(false);
            this.todoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.eventPage.ResumeLayout(false);
            this.eventGroupBox.ResumeLayout(false);
            this.eventGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).EndInit();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.notePage.ResumeLayout(false);
            this.notePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcWeightVolumeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCalendarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectLeasingCalendarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getProductDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getContactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjecItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductAuxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWorkerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProductBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.BindingSource leasingProjectBindingSource;
        private LeasingProjectDataSet leasingProjectDataSet;
        private System.Windows.Forms.Label nameLabel;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectTableAdapter leasingProjectTableAdapter;
        private Cobra.Conto.Partner.PartnerEdit PartnerEdit;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private Cobra.Custom.CComboBox statusCombo;
        private System.Windows.Forms.Label statusLabel;
        private Cobra.Custom.DateEdit operationToEdit;
        private System.Windows.Forms.Label label2;
        private Cobra.Custom.DateEdit operationFromEdit;
        private System.Windows.Forms.Label label3;
        private Cobra.Custom.DateEdit rentToDateEdit;
        private System.Windows.Forms.Label label1;
        private Cobra.Custom.DateEdit rentFromDateEdit;
        private System.Windows.Forms.Label rentDateLabel;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton deleteRowBtn;
        private System.Windows.Forms.BindingSource leasingProductBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private System.Windows.Forms.BindingSource leasingCalendarBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingCalendarTableAdapter leasingCalendarTableAdapter;
        private System.Windows.Forms.BindingSource leasingProjectLeasingCalendarBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectLeasingCalendarTableAdapter leasingProjectLeasingCalendarTableAdapter;
        private System.Windows.Forms.Label projectStatusLabel;
        private System.Windows.Forms.Label partnerLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource getProductDataBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.GetProductDataTableAdapter getProductDataTableAdapter;
        private System.Windows.Forms.BindingSource leasingProjectServicesBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectServicesTableAdapter leasingProjectServicesTableAdapter;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip;
        private System.Windows.Forms.Panel panel3;
        private Cobra.Custom.CDataGrid Grid;
        private System.Windows.Forms.BindingSource leasingServicesBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingServicesTableAdapter leasingServicesTableAdapter;
        private System.Windows.Forms.DataGridViewComboBoxColumn leasingServiceIdColumn;
        private Cobra.Custom.DecimalColumn quantityColumn;
        private Cobra.Custom.IdentityColumn idServicesColumn;
        private Cobra.Custom.IdentityColumn leasingProjectIdColumn1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage productPage;
        private System.Windows.Forms.TabPage attachementPage;
        private Cobra.Conto.Link.AttachmentsControl attachmentsControl;
        private Cobra.Custom.DateEdit projectDateEdit;
        private System.Windows.Forms.Label dateLabel;
        private Cobra.Custom.CButton AddressPartnerAddButton;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox contactGroupBox;
        private System.Windows.Forms.Label contactLabel;
        private System.Windows.Forms.GroupBox addressGroupBox;
        private System.Windows.Forms.TextBox addressTextBox2;
        private System.Windows.Forms.TextBox addressTextBox3;
        private System.Windows.Forms.TextBox addressTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label enailLabel;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.Label phoneLabel;
        private Cobra.Conto.Partner.ContactEdit contactEdit;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        private System.Windows.Forms.BindingSource getContactBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.GetContactTableAdapter getContactTableAdapter;
        private System.Windows.Forms.CheckBox isCurrencyCheckBox;
        private System.Windows.Forms.Label refLabel;
        private System.Windows.Forms.Label referenciaLabel;
        private System.Windows.Forms.BindingSource leasingFileBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingFileTableAdapter leasingFileTableAdapter;
        private System.Windows.Forms.TabPage todoPage;
        private System.Windows.Forms.TabPage eventPage;
        private System.Windows.Forms.GroupBox eventGroupBox;
        private Cobra.Custom.CBrowserGrid eventBrowser;
        private System.Windows.Forms.Panel panel2;
        private Cobra.Custom.BrowserToolStrip browserToolStrip2;
        private System.Windows.Forms.Panel notePanel;
        private System.Windows.Forms.TextBox eventTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox todoGroupBox;
        private Cobra.Custom.CBrowserGrid todoBrowser;
        private System.Windows.Forms.Panel panel7;
        private Cobra.Custom.BrowserToolStrip browserToolStrip3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox todoNoteTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource leasingTodoBindingSource;
        private System.Windows.Forms.BindingSource leasingEventBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingTodoTableAdapter leasingTodoTableAdapter;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingEventTableAdapter leasingEventTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn leasingEventCategoryIdDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn todoDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullNameDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn deadlineDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isClosedDataGridViewCheckBoxColumn;
        private Cobra.Custom.IdentityColumn srcAvatarIdTodoColumn;
        private Cobra.Custom.IdentityColumn idTodoColumn;
        private Cobra.Custom.DateColumn eventDatexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isGeneratedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userIdDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn srcAvatarIdEventColumn;
        private Cobra.Custom.IdentityColumn idEventColumn;
        private System.Windows.Forms.TabPage notePage;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.GroupBox weightGroupBox;
        private System.Windows.Forms.Label weigthLabel;
        private System.Windows.Forms.BindingSource calcWeightVolumeBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.CalcWeightVolumeTableAdapter calcWeightVolumeTableAdapter;
        private Cobra.Custom.DecimalLabel sumVolumeDecimalLabel;
        private Cobra.Custom.DecimalLabel sumWeightDecimalLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton selectProductBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton addItemBtn;
        private System.Windows.Forms.BindingSource leasingProjecItemBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjecItemTableAdapter leasingProjecItemTableAdapter;
        private System.Windows.Forms.BindingSource leasingProductAuxBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProductAuxTableAdapter leasingProductAuxTableAdapter;
        private System.Windows.Forms.BindingSource leasingProjectWorkerBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingProjectWorkerTableAdapter leasingProjectWorkerTableAdapter;
        private System.Windows.Forms.TabPage workerPage;
        private Cobra.Custom.CDataGrid workerGrid;
        private System.Windows.Forms.Panel panel6;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip1;
        private System.Windows.Forms.TabPage servicePage;
        private System.Windows.Forms.BindingSource leasingWorkerBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.LeasingWorkerTableAdapter leasingWorkerTableAdapter;
        private System.Windows.Forms.DataGridViewComboBoxColumn leasingWorkerIdColumn;
        private Cobra.Custom.DateColumn fromDateColumn;
        private Cobra.Custom.DateColumn toDatexColumn;
        private Cobra.Custom.IdentityColumn idWorkerColumn;
        private Cobra.Custom.IdentityColumn leasingProjectIdWorkerColumn;
        private System.Windows.Forms.BindingSource checkWorkerBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.CheckWorkerTableAdapter checkWorkerTableAdapter;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.BindingSource checkProductBindingSource;
        private Leasing.Forms.LeasingProjectDataSetTableAdapters.CheckProductTableAdapter checkProductTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierColumn;
        private Cobra.Custom.DecimalColumn quantityItemColumn;
        private Cobra.Custom.IdentityColumn orderingColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton checkWorkerBtn;
    }
}
