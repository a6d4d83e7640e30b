namespace Leasing.Forms
{
    partial class LeasingFileBrowser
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.leasingFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingFileBrowserDataSet = new LeasingFileBrowserDataSet();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.leasingFileTableAdapter = new Leasing.Forms.LeasingFileBrowserDataSetTableAdapters.LeasingFileTableAdapter();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherSignColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.digitsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.currentCounterColumn = new Cobra.Custom.IdentityColumn();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 298);
            this.FunctionPanel.Size = new System.Drawing.Size(495, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Controls.Add(this.panel1);
            this.DataPanel.Controls.Add(this.browserToolStrip1);
            this.DataPanel.Location = new System.Drawing.Point(0, 5);
            this.DataPanel.Size = new System.Drawing.Size(495, 292);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(308, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Location = new System.Drawing.Point(0, 297);
            this.FilterPanel.Size = new System.Drawing.Size(495, 1);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(495, 5);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(495, 337);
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
            this.voucherSignColumn,
            this.digitsColumn,
            this.yearNumColumn,
            this.idColumn,
            this.avatarIdColumn,
            this.currentCounterColumn});
            this.Browser.DataSource = this.leasingFileBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(495, 266);
            this.Browser.TabIndex = 5;
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            // 
            // leasingFileBindingSource
            // 
            this.leasingFileBindingSource.DataMember = "LeasingFile";
            this.leasingFileBindingSource.DataSource = this.leasingFileBrowserDataSet;
            // 
            // leasingFileBrowserDataSet
            // 
            this.leasingFileBrowserDataSet.DataSetName = "LeasingFileBrowserDataSet";
            this.leasingFileBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 267);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(495, 25);
            this.browserToolStrip1.TabIndex = 6;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 1);
            this.panel1.TabIndex = 7;
            // 
            // leasingFileTableAdapter
            // 
            this.leasingFileTableAdapter.ClearBeforeFill = true;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // voucherSignColumn
            // 
            this.voucherSignColumn.DataPropertyName = "VoucherSign";
            this.voucherSignColumn.HeaderText = "Előtag";
            this.voucherSignColumn.Name = "voucherSignColumn";
            this.voucherSignColumn.Width = 50;
            // 
            // digitsColumn
            // 
            this.digitsColumn.DataPropertyName = "Digits";
            this.digitsColumn.HeaderText = "Sz";
            this.digitsColumn.Name = "digitsColumn";
            this.digitsColumn.ToolTipText = "Sorszám számjegyek száma";
            this.digitsColumn.Width = 35;
            // 
            // yearNumColumn
            // 
            this.yearNumColumn.DataPropertyName = "YearNum";
            this.yearNumColumn.HeaderText = "Évszám";
            this.yearNumColumn.Name = "yearNumColumn";
            this.yearNumColumn.Width = 60;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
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
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // currentCounterColumn
            // 
            this.currentCounterColumn.DataPropertyName = "CurrentCounter";
            this.currentCounterColumn.HeaderText = "CurrentCounter";
            this.currentCounterColumn.Name = "currentCounterColumn";
            this.currentCounterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.currentCounterColumn.Visible = false;
            this.currentCounterColumn.Width = 30;
            // 
            // LeasingFileBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 392);
            this.MinimumSize = new System.Drawing.Size(263, 134);
            this.Name = "LeasingFileBrowser";
            this.Text = "Bérlet ügylet állományok";
            this.Load += new System.EventHandler(this.LeasingFileBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFileBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.CBrowserGrid Browser;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Panel panel1;
        private LeasingFileBrowserDataSet leasingFileBrowserDataSet;
        private System.Windows.Forms.BindingSource leasingFileBindingSource;
        private Leasing.Forms.LeasingFileBrowserDataSetTableAdapters.LeasingFileTableAdapter leasingFileTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherSignColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn digitsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearNumColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        private Cobra.Custom.IdentityColumn currentCounterColumn;
    }
}
