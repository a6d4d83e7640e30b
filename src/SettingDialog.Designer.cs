namespace Leasing
{
    partial class SettingDialog
    {
        private System.Windows.Forms.Label label10;
        private Cobra.Custom.DecimalEdit decimalEdit10;
        private Cobra.Custom.DecimalEdit decimalEdit9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Cobra.Custom.DecimalEdit decimalEdit8;
        private Cobra.Custom.DecimalEdit decimalEdit7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Cobra.Custom.DecimalEdit decimalEdit6;
        private Cobra.Custom.DecimalEdit decimalEdit5;
        private System.Windows.Forms.Label label4;
        private Cobra.Custom.DecimalEdit decimalEdit4;
        private System.Windows.Forms.Label label3;
        private Cobra.Custom.DecimalEdit decimalEdit3;
        private System.Windows.Forms.Label label2;
        private Cobra.Custom.DecimalEdit decimalEdit2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource pluginParamBindingSource;
        private SettingDataSet settingDataSet;
        private Leasing.SettingDataSetTableAdapters.PluginParamTableAdapter pluginParamTableAdapter;
        private System.Windows.Forms.GroupBox priceGroupBox;
        private System.Windows.Forms.GroupBox colorGroupBox;
        private System.Windows.Forms.Panel orderedColorPanel;
        private System.Windows.Forms.Panel engagedColorPanel;
        private SettingParamDataSet settingParamDataSet;
        private System.Windows.Forms.BindingSource paramTableBindingSource;
        private System.Windows.Forms.BindingSource priceMultiplierBindingSource;
        private System.Windows.Forms.Label orderedLabel;
        private System.Windows.Forms.Label engagedLabel;
        private System.Windows.Forms.GroupBox extraDataGroupBox;
        private System.Windows.Forms.Label partnerDiscountLabel;
        private Cobra.Custom.CComboBox partnerDiscountCombo;
        private System.Windows.Forms.BindingSource extraDataBindingSource;
        private Leasing.SettingDataSetTableAdapters.ExtraDataTableAdapter extraDataTableAdapter;
        private Cobra.Custom.CComboBox EmailChannelCombo;
        private Cobra.Custom.CComboBox SmsChannelCombo;
        private System.Windows.Forms.Label EmailChannelLabel;
        private System.Windows.Forms.Label SmsChannelLabel;
        private System.Windows.Forms.BindingSource channelBindingSource;
        private Leasing.SettingDataSetTableAdapters.ChannelTableAdapter channelTableAdapter;
        private System.Windows.Forms.BindingSource channelBindingSource1;
        private System.Windows.Forms.Label devizaLabel;
        private Cobra.Custom.CComboBox currencyCombo;
        private System.Windows.Forms.BindingSource currencyBindingSource;
        private Leasing.SettingDataSetTableAdapters.CurrencyTableAdapter currencyTableAdapter;
        private System.Windows.Forms.GroupBox signatureGroupBox;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel picturePanel;
        private System.Windows.Forms.Button ImageFillBtn;
        private System.Windows.Forms.Button ImageDeleteBtn;
        private System.Windows.Forms.CheckBox IsStartTodoCheckBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox invoiceGroupBox;
        private Cobra.Custom.CComboBox invoiceFileCombo;
        private System.Windows.Forms.Label fileLlabel;
        private System.Windows.Forms.BindingSource invoiceFileBindingSource;
        private Leasing.SettingDataSetTableAdapters.InvoiceFileTableAdapter invoiceFileTableAdapter;
        private Cobra.Custom.CComboBox taxCombo;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.BindingSource taxBindingSource;
        private Leasing.SettingDataSetTableAdapters.TaxTableAdapter taxTableAdapter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel inUsedPanel;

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
            this.colorGroupBox = new System.Windows.Forms.GroupBox();
            this.orderedLabel = new System.Windows.Forms.Label();
            this.engagedLabel = new System.Windows.Forms.Label();
            this.orderedColorPanel = new System.Windows.Forms.Panel();
            this.paramTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingParamDataSet = new SettingParamDataSet();
            this.engagedColorPanel = new System.Windows.Forms.Panel();
            this.priceGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.decimalEdit10 = new Cobra.Custom.DecimalEdit();
            this.priceMultiplierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.decimalEdit9 = new Cobra.Custom.DecimalEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.decimalEdit8 = new Cobra.Custom.DecimalEdit();
            this.decimalEdit7 = new Cobra.Custom.DecimalEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.decimalEdit6 = new Cobra.Custom.DecimalEdit();
            this.decimalEdit5 = new Cobra.Custom.DecimalEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.decimalEdit4 = new Cobra.Custom.DecimalEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.decimalEdit3 = new Cobra.Custom.DecimalEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.decimalEdit2 = new Cobra.Custom.DecimalEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.settingDataSet = new SettingDataSet();
            this.pluginParamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pluginParamTableAdapter = new Leasing.SettingDataSetTableAdapters.PluginParamTableAdapter();
            this.extraDataGroupBox = new System.Windows.Forms.GroupBox();
            this.IsStartTodoCheckBox = new System.Windows.Forms.CheckBox();
            this.devizaLabel = new System.Windows.Forms.Label();
            this.currencyCombo = new Cobra.Custom.CComboBox();
            this.currencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmailChannelCombo = new Cobra.Custom.CComboBox();
            this.channelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SmsChannelCombo = new Cobra.Custom.CComboBox();
            this.channelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.EmailChannelLabel = new System.Windows.Forms.Label();
            this.SmsChannelLabel = new System.Windows.Forms.Label();
            this.partnerDiscountCombo = new Cobra.Custom.CComboBox();
            this.extraDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerDiscountLabel = new System.Windows.Forms.Label();
            this.extraDataTableAdapter = new Leasing.SettingDataSetTableAdapters.ExtraDataTableAdapter();
            this.channelTableAdapter = new Leasing.SettingDataSetTableAdapters.ChannelTableAdapter();
            this.currencyTableAdapter = new Leasing.SettingDataSetTableAdapters.CurrencyTableAdapter();
            this.signatureGroupBox = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ImageDeleteBtn = new System.Windows.Forms.Button();
            this.ImageFillBtn = new System.Windows.Forms.Button();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.invoiceGroupBox = new System.Windows.Forms.GroupBox();
            this.taxCombo = new Cobra.Custom.CComboBox();
            this.taxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxLabel = new System.Windows.Forms.Label();
            this.invoiceFileCombo = new Cobra.Custom.CComboBox();
            this.invoiceFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileLlabel = new System.Windows.Forms.Label();
            this.invoiceFileTableAdapter = new Leasing.SettingDataSetTableAdapters.InvoiceFileTableAdapter();
            this.taxTableAdapter = new Leasing.SettingDataSetTableAdapters.TaxTableAdapter();
            this.label9 = new System.Windows.Forms.Label();
            this.inUsedPanel = new System.Windows.Forms.Panel();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.colorGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paramTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingParamDataSet)).BeginInit();
            this.priceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceMultiplierBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginParamBindingSource)).BeginInit();
            this.extraDataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraDataBindingSource)).BeginInit();
            this.signatureGroupBox.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.invoiceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 274);
            this.FunctionPanel.Size = new System.Drawing.Size(667, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.DataPanel.Size = new System.Drawing.Size(667, 274);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(480, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(667, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(667, 313);
            // 
            // colorGroupBox
            // 
            this.colorGroupBox.Controls.Add(this.label9);
            this.colorGroupBox.Controls.Add(this.inUsedPanel);
            this.colorGroupBox.Controls.Add(this.orderedLabel);
            this.colorGroupBox.Controls.Add(this.engagedLabel);
            this.colorGroupBox.Controls.Add(this.orderedColorPanel);
            this.colorGroupBox.Controls.Add(this.engagedColorPanel);
            this.colorGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.colorGroupBox.Location = new System.Drawing.Point(0, 0);
            this.colorGroupBox.Name = "colorGroupBox";
            this.colorGroupBox.Size = new System.Drawing.Size(339, 70);
            this.colorGroupBox.TabIndex = 0;
            this.colorGroupBox.TabStop = false;
            this.colorGroupBox.Text = "Színek";
            // 
            // orderedLabel
            // 
            this.orderedLabel.AutoSize = true;
            this.orderedLabel.Location = new System.Drawing.Point(175, 18);
            this.orderedLabel.Name = "orderedLabel";
            this.orderedLabel.Size = new System.Drawing.Size(103, 13);
            this.orderedLabel.TabIndex = 6;
            this.orderedLabel.Text = "Megrendelt időszak:";
            // 
            // engagedLabel
            // 
            this.engagedLabel.AutoSize = true;
            this.engagedLabel.Location = new System.Drawing.Point(5, 18);
            this.engagedLabel.Name = "engagedLabel";
            this.engagedLabel.Size = new System.Drawing.Size(81, 13);
            this.engagedLabel.TabIndex = 6;
            this.engagedLabel.Text = "Foglalt időszak:";
            // 
            // orderedColorPanel
            // 
            this.orderedColorPanel.BackColor = System.Drawing.Color.Gray;
            this.orderedColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orderedColorPanel.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.paramTableBindingSource, "OrderedColor", true));
            this.orderedColorPanel.Location = new System.Drawing.Point(284, 15);
            this.orderedColorPanel.Name = "orderedColorPanel";
            this.orderedColorPanel.Size = new System.Drawing.Size(49, 21);
            this.orderedColorPanel.TabIndex = 142;
            this.orderedColorPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.orderedColorPanel_MouseDoubleClick);
            // 
            // paramTableBindingSource
            // 
            this.paramTableBindingSource.DataMember = "ParamTable";
            this.paramTableBindingSource.DataSource = this.settingParamDataSet;
            // 
            // settingParamDataSet
            // 
            this.settingParamDataSet.DataSetName = "SettingParamDataSet";
            this.settingParamDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // engagedColorPanel
            // 
            this.engagedColorPanel.BackColor = System.Drawing.Color.Yellow;
            this.engagedColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.engagedColorPanel.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.paramTableBindingSource, "EngagedColor", true));
            this.engagedColorPanel.Location = new System.Drawing.Point(106, 15);
            this.engagedColorPanel.Name = "engagedColorPanel";
            this.engagedColorPanel.Size = new System.Drawing.Size(49, 21);
            this.engagedColorPanel.TabIndex = 130;
            this.engagedColorPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.engagedColorPanel_MouseDoubleClick);
            // 
            // priceGroupBox
            // 
            this.priceGroupBox.Controls.Add(this.label10);
            this.priceGroupBox.Controls.Add(this.decimalEdit10);
            this.priceGroupBox.Controls.Add(this.decimalEdit9);
            this.priceGroupBox.Controls.Add(this.label7);
            this.priceGroupBox.Controls.Add(this.label8);
            this.priceGroupBox.Controls.Add(this.decimalEdit8);
            this.priceGroupBox.Controls.Add(this.decimalEdit7);
            this.priceGroupBox.Controls.Add(this.label5);
            this.priceGroupBox.Controls.Add(this.label6);
            this.priceGroupBox.Controls.Add(this.decimalEdit6);
            this.priceGroupBox.Controls.Add(this.decimalEdit5);
            this.priceGroupBox.Controls.Add(this.label4);
            this.priceGroupBox.Controls.Add(this.decimalEdit4);
            this.priceGroupBox.Controls.Add(this.label3);
            this.priceGroupBox.Controls.Add(this.decimalEdit3);
            this.priceGroupBox.Controls.Add(this.label2);
            this.priceGroupBox.Controls.Add(this.decimalEdit2);
            this.priceGroupBox.Controls.Add(this.label1);
            this.priceGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceGroupBox.Location = new System.Drawing.Point(0, 70);
            this.priceGroupBox.Name = "priceGroupBox";
            this.priceGroupBox.Size = new System.Drawing.Size(339, 154);
            this.priceGroupBox.TabIndex = 1;
            this.priceGroupBox.TabStop = false;
            this.priceGroupBox.Text = "Bérlési időszak szorzók";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "10 nap esetén:";
            // 
            // decimalEdit10
            // 
            this.decimalEdit10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day10", true));
            this.decimalEdit10.Location = new System.Drawing.Point(92, 125);
            this.decimalEdit10.Name = "decimalEdit10";
            this.decimalEdit10.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit10.TabIndex = 8;
            this.decimalEdit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // priceMultiplierBindingSource
            // 
            this.priceMultiplierBindingSource.DataMember = "PriceMultiplier";
            this.priceMultiplierBindingSource.DataSource = this.settingParamDataSet;
            // 
            // decimalEdit9
            // 
            this.decimalEdit9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day9", true));
            this.decimalEdit9.Location = new System.Drawing.Point(284, 98);
            this.decimalEdit9.Name = "decimalEdit9";
            this.decimalEdit9.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit9.TabIndex = 7;
            this.decimalEdit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(204, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "9 nap esetén:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "8 nap esetén:";
            // 
            // decimalEdit8
            // 
            this.decimalEdit8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day8", true));
            this.decimalEdit8.Location = new System.Drawing.Point(92, 98);
            this.decimalEdit8.Name = "decimalEdit8";
            this.decimalEdit8.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit8.TabIndex = 6;
            this.decimalEdit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // decimalEdit7
            // 
            this.decimalEdit7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day7", true));
            this.decimalEdit7.Location = new System.Drawing.Point(284, 71);
            this.decimalEdit7.Name = "decimalEdit7";
            this.decimalEdit7.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit7.TabIndex = 5;
            this.decimalEdit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(204, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "7 nap esetén:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "6 nap esetén:";
            // 
            // decimalEdit6
            // 
            this.decimalEdit6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day6", true));
            this.decimalEdit6.Location = new System.Drawing.Point(92, 71);
            this.decimalEdit6.Name = "decimalEdit6";
            this.decimalEdit6.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit6.TabIndex = 4;
            this.decimalEdit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // decimalEdit5
            // 
            this.decimalEdit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day5", true));
            this.decimalEdit5.Location = new System.Drawing.Point(284, 44);
            this.decimalEdit5.Name = "decimalEdit5";
            this.decimalEdit5.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit5.TabIndex = 3;
            this.decimalEdit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "5 nap esetén:";
            // 
            // decimalEdit4
            // 
            this.decimalEdit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day3", true));
            this.decimalEdit4.Location = new System.Drawing.Point(284, 17);
            this.decimalEdit4.Name = "decimalEdit4";
            this.decimalEdit4.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit4.TabIndex = 1;
            this.decimalEdit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "4 nap esetén:";
            // 
            // decimalEdit3
            // 
            this.decimalEdit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day4", true));
            this.decimalEdit3.Location = new System.Drawing.Point(92, 44);
            this.decimalEdit3.Name = "decimalEdit3";
            this.decimalEdit3.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit3.TabIndex = 2;
            this.decimalEdit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "3 nap esetén:";
            // 
            // decimalEdit2
            // 
            this.decimalEdit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.decimalEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.priceMultiplierBindingSource, "Day2", true));
            this.decimalEdit2.Location = new System.Drawing.Point(92, 17);
            this.decimalEdit2.Name = "decimalEdit2";
            this.decimalEdit2.Size = new System.Drawing.Size(49, 21);
            this.decimalEdit2.TabIndex = 0;
            this.decimalEdit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "2 nap esetén:";
            // 
            // settingDataSet
            // 
            this.settingDataSet.DataSetName = "SettingDataSet";
            this.settingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pluginParamBindingSource
            // 
            this.pluginParamBindingSource.DataMember = "PluginParam";
            this.pluginParamBindingSource.DataSource = this.settingDataSet;
            // 
            // pluginParamTableAdapter
            // 
            this.pluginParamTableAdapter.ClearBeforeFill = true;
            // 
            // extraDataGroupBox
            // 
            this.extraDataGroupBox.Controls.Add(this.IsStartTodoCheckBox);
            this.extraDataGroupBox.Controls.Add(this.devizaLabel);
            this.extraDataGroupBox.Controls.Add(this.currencyCombo);
            this.extraDataGroupBox.Controls.Add(this.EmailChannelCombo);
            this.extraDataGroupBox.Controls.Add(this.SmsChannelCombo);
            this.extraDataGroupBox.Controls.Add(this.EmailChannelLabel);
            this.extraDataGroupBox.Controls.Add(this.SmsChannelLabel);
            this.extraDataGroupBox.Controls.Add(this.partnerDiscountCombo);
            this.extraDataGroupBox.Controls.Add(this.partnerDiscountLabel);
            this.extraDataGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraDataGroupBox.Location = new System.Drawing.Point(0, 0);
            this.extraDataGroupBox.Name = "extraDataGroupBox";
            this.extraDataGroupBox.Size = new System.Drawing.Size(312, 146);
            this.extraDataGroupBox.TabIndex = 11;
            this.extraDataGroupBox.TabStop = false;
            // 
            // IsStartTodoCheckBox
            // 
            this.IsStartTodoCheckBox.AutoSize = true;
            this.IsStartTodoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.paramTableBindingSource, "IsLog", true));
            this.IsStartTodoCheckBox.Location = new System.Drawing.Point(135, 123);
            this.IsStartTodoCheckBox.Name = "IsStartTodoCheckBox";
            this.IsStartTodoCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IsStartTodoCheckBox.Size = new System.Drawing.Size(170, 17);
            this.IsStartTodoCheckBox.TabIndex = 111;
            this.IsStartTodoCheckBox.Text = "Változás napló (Log) vezetése";
            this.IsStartTodoCheckBox.UseVisualStyleBackColor = true;
            // 
            // devizaLabel
            // 
            this.devizaLabel.AutoSize = true;
            this.devizaLabel.Location = new System.Drawing.Point(197, 99);
            this.devizaLabel.Name = "devizaLabel";
            this.devizaLabel.Size = new System.Drawing.Size(43, 13);
            this.devizaLabel.TabIndex = 110;
            this.devizaLabel.Text = "Deviza:";
            // 
            // currencyCombo
            // 
            this.currencyCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.currencyCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.currencyCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "Deviza", true));
            this.currencyCombo.DataSource = this.currencyBindingSource;
            this.currencyCombo.DisplayMember = "Name";
            this.currencyCombo.FormattingEnabled = true;
            this.currencyCombo.Location = new System.Drawing.Point(256, 96);
            this.currencyCombo.Name = "currencyCombo";
            this.currencyCombo.Size = new System.Drawing.Size(49, 21);
            this.currencyCombo.TabIndex = 109;
            this.currencyCombo.ValueMember = "Id";
            // 
            // currencyBindingSource
            // 
            this.currencyBindingSource.DataMember = "Currency";
            this.currencyBindingSource.DataSource = this.settingDataSet;
            // 
            // EmailChannelCombo
            // 
            this.EmailChannelCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmailChannelCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmailChannelCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "EmailId", true));
            this.EmailChannelCombo.DataSource = this.channelBindingSource;
            this.EmailChannelCombo.DisplayMember = "Name";
            this.EmailChannelCombo.FormattingEnabled = true;
            this.EmailChannelCombo.Location = new System.Drawing.Point(200, 42);
            this.EmailChannelCombo.Name = "EmailChannelCombo";
            this.EmailChannelCombo.Size = new System.Drawing.Size(105, 21);
            this.EmailChannelCombo.TabIndex = 105;
            this.EmailChannelCombo.ValueMember = "Id";
            // 
            // channelBindingSource
            // 
            this.channelBindingSource.DataMember = "Channel";
            this.channelBindingSource.DataSource = this.settingDataSet;
            // 
            // SmsChannelCombo
            // 
            this.SmsChannelCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SmsChannelCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SmsChannelCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "PhoneId", true));
            this.SmsChannelCombo.DataSource = this.channelBindingSource1;
            this.SmsChannelCombo.DisplayMember = "Name";
            this.SmsChannelCombo.FormattingEnabled = true;
            this.SmsChannelCombo.Location = new System.Drawing.Point(200, 69);
            this.SmsChannelCombo.Name = "SmsChannelCombo";
            this.SmsChannelCombo.Size = new System.Drawing.Size(105, 21);
            this.SmsChannelCombo.TabIndex = 106;
            this.SmsChannelCombo.ValueMember = "Id";
            // 
            // channelBindingSource1
            // 
            this.channelBindingSource1.DataMember = "Channel";
            this.channelBindingSource1.DataSource = this.settingDataSet;
            // 
            // EmailChannelLabel
            // 
            this.EmailChannelLabel.AutoSize = true;
            this.EmailChannelLabel.Location = new System.Drawing.Point(8, 45);
            this.EmailChannelLabel.Name = "EmailChannelLabel";
            this.EmailChannelLabel.Size = new System.Drawing.Size(80, 13);
            this.EmailChannelLabel.TabIndex = 107;
            this.EmailChannelLabel.Text = "Email csatorna:";
            // 
            // SmsChannelLabel
            // 
            this.SmsChannelLabel.AutoSize = true;
            this.SmsChannelLabel.Location = new System.Drawing.Point(9, 72);
            this.SmsChannelLabel.Name = "SmsChannelLabel";
            this.SmsChannelLabel.Size = new System.Drawing.Size(76, 13);
            this.SmsChannelLabel.TabIndex = 108;
            this.SmsChannelLabel.Text = "SMS csatorna:";
            // 
            // partnerDiscountCombo
            // 
            this.partnerDiscountCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.partnerDiscountCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.partnerDiscountCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "PartnerDiscountDataType", true));
            this.partnerDiscountCombo.DataSource = this.extraDataBindingSource;
            this.partnerDiscountCombo.DisplayMember = "Name";
            this.partnerDiscountCombo.FormattingEnabled = true;
            this.partnerDiscountCombo.Location = new System.Drawing.Point(200, 15);
            this.partnerDiscountCombo.Name = "partnerDiscountCombo";
            this.partnerDiscountCombo.Size = new System.Drawing.Size(105, 21);
            this.partnerDiscountCombo.TabIndex = 7;
            this.partnerDiscountCombo.ValueMember = "Id";
            // 
            // extraDataBindingSource
            // 
            this.extraDataBindingSource.DataMember = "ExtraData";
            this.extraDataBindingSource.DataSource = this.settingDataSet;
            // 
            // partnerDiscountLabel
            // 
            this.partnerDiscountLabel.AutoSize = true;
            this.partnerDiscountLabel.Location = new System.Drawing.Point(5, 18);
            this.partnerDiscountLabel.Name = "partnerDiscountLabel";
            this.partnerDiscountLabel.Size = new System.Drawing.Size(193, 13);
            this.partnerDiscountLabel.TabIndex = 0;
            this.partnerDiscountLabel.Text = "Partner kedvezmény egyedi adattípus:";
            // 
            // extraDataTableAdapter
            // 
            this.extraDataTableAdapter.ClearBeforeFill = true;
            // 
            // channelTableAdapter
            // 
            this.channelTableAdapter.ClearBeforeFill = true;
            // 
            // currencyTableAdapter
            // 
            this.currencyTableAdapter.ClearBeforeFill = true;
            // 
            // signatureGroupBox
            // 
            this.signatureGroupBox.Controls.Add(this.panel7);
            this.signatureGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.signatureGroupBox.Location = new System.Drawing.Point(0, 146);
            this.signatureGroupBox.Name = "signatureGroupBox";
            this.signatureGroupBox.Size = new System.Drawing.Size(312, 122);
            this.signatureGroupBox.TabIndex = 27;
            this.signatureGroupBox.TabStop = false;
            this.signatureGroupBox.Text = "Logó";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ImageDeleteBtn);
            this.panel7.Controls.Add(this.ImageFillBtn);
            this.panel7.Controls.Add(this.picturePanel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 17);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(306, 102);
            this.panel7.TabIndex = 8;
            // 
            // ImageDeleteBtn
            // 
            this.ImageDeleteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImageDeleteBtn.Image = global::Leasing.Properties.Resources.delete;
            this.ImageDeleteBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImageDeleteBtn.Location = new System.Drawing.Point(203, 64);
            this.ImageDeleteBtn.Name = "ImageDeleteBtn";
            this.ImageDeleteBtn.Size = new System.Drawing.Size(100, 26);
            this.ImageDeleteBtn.TabIndex = 10;
            this.ImageDeleteBtn.Text = "    Kép törlése";
            this.ImageDeleteBtn.UseVisualStyleBackColor = true;
            this.ImageDeleteBtn.Click += new System.EventHandler(this.ImageDeleteBtn_Click);
            // 
            // ImageFillBtn
            // 
            this.ImageFillBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImageFillBtn.Image = global::Leasing.Properties.Resources.image_import;
            this.ImageFillBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImageFillBtn.Location = new System.Drawing.Point(203, 3);
            this.ImageFillBtn.Name = "ImageFillBtn";
            this.ImageFillBtn.Size = new System.Drawing.Size(100, 26);
            this.ImageFillBtn.TabIndex = 9;
            this.ImageFillBtn.Text = "      Kép betöltése";
            this.ImageFillBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ImageFillBtn.UseVisualStyleBackColor = true;
            this.ImageFillBtn.Click += new System.EventHandler(this.ImageFillBtn_Click);
            // 
            // picturePanel
            // 
            this.picturePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.picturePanel.BackgroundImage = global::Leasing.Properties.Resources.logo_60x60;
            this.picturePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.picturePanel.Location = new System.Drawing.Point(0, 0);
            this.picturePanel.Name = "picturePanel";
            this.picturePanel.Size = new System.Drawing.Size(137, 102);
            this.picturePanel.TabIndex = 8;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(6, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.priceGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.invoiceGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.colorGroupBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.extraDataGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.signatureGroupBox);
            this.splitContainer1.Size = new System.Drawing.Size(655, 268);
            this.splitContainer1.SplitterDistance = 339;
            this.splitContainer1.TabIndex = 28;
            // 
            // invoiceGroupBox
            // 
            this.invoiceGroupBox.Controls.Add(this.taxCombo);
            this.invoiceGroupBox.Controls.Add(this.taxLabel);
            this.invoiceGroupBox.Controls.Add(this.invoiceFileCombo);
            this.invoiceGroupBox.Controls.Add(this.fileLlabel);
            this.invoiceGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.invoiceGroupBox.Location = new System.Drawing.Point(0, 224);
            this.invoiceGroupBox.Name = "invoiceGroupBox";
            this.invoiceGroupBox.Size = new System.Drawing.Size(339, 44);
            this.invoiceGroupBox.TabIndex = 23;
            this.invoiceGroupBox.TabStop = false;
            this.invoiceGroupBox.Text = "Számlagenerálás";
            // 
            // taxCombo
            // 
            this.taxCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.taxCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.taxCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "TaxId", true));
            this.taxCombo.DataSource = this.taxBindingSource;
            this.taxCombo.DisplayMember = "ShortName";
            this.taxCombo.FormattingEnabled = true;
            this.taxCombo.Location = new System.Drawing.Point(266, 14);
            this.taxCombo.Name = "taxCombo";
            this.taxCombo.Size = new System.Drawing.Size(67, 21);
            this.taxCombo.TabIndex = 111;
            this.taxCombo.ValueMember = "Id";
            // 
            // taxBindingSource
            // 
            this.taxBindingSource.DataMember = "Tax";
            this.taxBindingSource.DataSource = this.settingDataSet;
            // 
            // taxLabel
            // 
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new System.Drawing.Point(203, 18);
            this.taxLabel.Name = "taxLabel";
            this.taxLabel.Size = new System.Drawing.Size(57, 13);
            this.taxLabel.TabIndex = 110;
            this.taxLabel.Text = "ÁFA típus:";
            // 
            // invoiceFileCombo
            // 
            this.invoiceFileCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.invoiceFileCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.invoiceFileCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.paramTableBindingSource, "InvoiceFileId", true));
            this.invoiceFileCombo.DataSource = this.invoiceFileBindingSource;
            this.invoiceFileCombo.DisplayMember = "Name";
            this.invoiceFileCombo.FormattingEnabled = true;
            this.invoiceFileCombo.Location = new System.Drawing.Point(92, 14);
            this.invoiceFileCombo.Name = "invoiceFileCombo";
            this.invoiceFileCombo.Size = new System.Drawing.Size(105, 21);
            this.invoiceFileCombo.TabIndex = 109;
            this.invoiceFileCombo.ValueMember = "Id";
            // 
            // invoiceFileBindingSource
            // 
            this.invoiceFileBindingSource.DataMember = "InvoiceFile";
            this.invoiceFileBindingSource.DataSource = this.settingDataSet;
            // 
            // fileLlabel
            // 
            this.fileLlabel.AutoSize = true;
            this.fileLlabel.Location = new System.Drawing.Point(8, 18);
            this.fileLlabel.Name = "fileLlabel";
            this.fileLlabel.Size = new System.Drawing.Size(68, 13);
            this.fileLlabel.TabIndex = 108;
            this.fileLlabel.Text = "Számlatömb:";
            // 
            // invoiceFileTableAdapter
            // 
            this.invoiceFileTableAdapter.ClearBeforeFill = true;
            // 
            // taxTableAdapter
            // 
            this.taxTableAdapter.ClearBeforeFill = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 143;
            this.label9.Text = "Kiszállítva időszak:";
            // 
            // inUsedPanel
            // 
            this.inUsedPanel.BackColor = System.Drawing.Color.Yellow;
            this.inUsedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inUsedPanel.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.paramTableBindingSource, "InUseColor", true));
            this.inUsedPanel.Location = new System.Drawing.Point(106, 42);
            this.inUsedPanel.Name = "inUsedPanel";
            this.inUsedPanel.Size = new System.Drawing.Size(49, 21);
            this.inUsedPanel.TabIndex = 144;
            this.inUsedPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.inUsedPanel_MouseDoubleClick);
            // 
            // SettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 368);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "SettingDialog";
            this.Text = "SettingDialog";
            this.Load += new System.EventHandler(this.SettingDialog_Load);
            this.Shown += new System.EventHandler(this.SettingDialog_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.colorGroupBox.ResumeLayout(false);
            this.colorGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paramTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingParamDataSet)).EndInit();
            this.priceGroupBox.ResumeLayout(false);
            this.priceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceMultiplierBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginParamBindingSource)).EndInit();
            this.extraDataGroupBox.ResumeLayout(false);
            this.extraDataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraDataBindingSource)).EndInit();
            this.signatureGroupBox.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.invoiceGroupBox.ResumeLayout(false);
            this.invoiceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFileBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
