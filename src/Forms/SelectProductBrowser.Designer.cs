using Cobra.Custom;
using System.Windows.Forms;

namespace Leasing.Forms
{
	partial class SelectProductBrowser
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Browser = new Cobra.Custom.CBrowserGrid();
			this.checkedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.productTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idColumn = new Cobra.Custom.IdentityColumn();
			this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.selectProductBrowserDataSet = new Leasing.Forms.SelectProductBrowserDataSet();
			this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
			this.panel1 = new System.Windows.Forms.Panel();
			this.productTypeCombo = new Cobra.Custom.CComboBox();
			this.leasingProductTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.leasingCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.categoryLabel = new System.Windows.Forms.Label();
			this.leasingProductTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.LeasingProductTableAdapter();
			this.leasingCategoryTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter();
			this.leasingProductTypeTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fromDateEdit = new Cobra.Custom.DateEdit();
			this.toDateEdit = new Cobra.Custom.DateEdit();
			this.FunctionPanel.SuspendLayout();
			this.DataPanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.FilterPanel.SuspendLayout();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectProductBrowserDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// FunctionPanel
			// 
			this.FunctionPanel.Location = new System.Drawing.Point(0, 377);
			this.FunctionPanel.Size = new System.Drawing.Size(403, 39);
			// 
			// DataPanel
			// 
			this.DataPanel.Controls.Add(this.Browser);
			this.DataPanel.Controls.Add(this.panel1);
			this.DataPanel.Controls.Add(this.browserToolStrip1);
			this.DataPanel.Location = new System.Drawing.Point(0, 5);
			this.DataPanel.Size = new System.Drawing.Size(403, 338);
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Location = new System.Drawing.Point(216, 1);
			// 
			// FilterPanel
			// 
			this.FilterPanel.Controls.Add(this.fromDateEdit);
			this.FilterPanel.Controls.Add(this.label3);
			this.FilterPanel.Controls.Add(this.productTypeCombo);
			this.FilterPanel.Controls.Add(this.toDateEdit);
			this.FilterPanel.Controls.Add(this.label4);
			this.FilterPanel.Controls.Add(this.categoryLabel);
			this.FilterPanel.Location = new System.Drawing.Point(0, 343);
			this.FilterPanel.Size = new System.Drawing.Size(403, 34);
			this.FilterPanel.Controls.SetChildIndex(this.categoryLabel, 0);
			this.FilterPanel.Controls.SetChildIndex(this.label4, 0);
			this.FilterPanel.Controls.SetChildIndex(this.toDateEdit, 0);
			this.FilterPanel.Controls.SetChildIndex(this.productTypeCombo, 0);
			this.FilterPanel.Controls.SetChildIndex(this.label3, 0);
			this.FilterPanel.Controls.SetChildIndex(this.fromDateEdit, 0);
			// 
			// SelectPanel
			// 
			this.SelectPanel.Size = new System.Drawing.Size(403, 5);
			// 
			// MainPanel
			// 
			this.MainPanel.Size = new System.Drawing.Size(403, 416);
			// 
			// Browser
			// 
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
			this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.Browser.AutoGenerateColumns = false;
			this.Browser.BackgroundColor = System.Drawing.Color.White;
			this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkedColumn,
            this.nameColumn,
            this.productTypeColumn,
            this.identifierColumn,
            this.idColumn});
			this.Browser.DataSource = this.leasingProductBindingSource;
			this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Browser.Location = new System.Drawing.Point(0, 0);
			this.Browser.MultiSelect = false;
			this.Browser.Name = "Browser";
			this.Browser.ShowDelete = false;
			this.Browser.ShowInsert = false;
			this.Browser.ShowOpen = false;
			this.Browser.Size = new System.Drawing.Size(403, 312);
			this.Browser.TabIndex = 5;
			this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
			this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
			// 
			// checkedColumn
			// 
			this.checkedColumn.DataPropertyName = "Checked";
			this.checkedColumn.HeaderText = "V";
			this.checkedColumn.Name = "checkedColumn";
			this.checkedColumn.ToolTipText = "Választva";
			this.checkedColumn.Width = 30;
			// 
			// nameColumn
			// 
			this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nameColumn.DataPropertyName = "Name";
			this.nameColumn.HeaderText = "Megnevezés";
			this.nameColumn.Name = "nameColumn";
			// 
			// productTypeColumn
			// 
			this.productTypeColumn.DataPropertyName = "ProductType";
			this.productTypeColumn.HeaderText = "Típus";
			this.productTypeColumn.Name = "productTypeColumn";
			this.productTypeColumn.ReadOnly = true;
			this.productTypeColumn.Width = 80;
			// 
			// identifierColumn
			// 
			this.identifierColumn.DataPropertyName = "Identifier";
			this.identifierColumn.HeaderText = "Gyári szám/Azonosító";
			this.identifierColumn.Name = "identifierColumn";
			this.identifierColumn.Width = 120;
			// 
			// idColumn
			// 
			this.idColumn.DataPropertyName = "Id";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.idColumn.DefaultCellStyle = dataGridViewCellStyle7;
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
			this.leasingProductBindingSource.DataSource = this.selectProductBrowserDataSet;
			// 
			// selectProductBrowserDataSet
			// 
			this.selectProductBrowserDataSet.DataSetName = "SelectProductBrowserDataSet";
			this.selectProductBrowserDataSet.EnforceConstraints = false;
			this.selectProductBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// browserToolStrip1
			// 
			this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
			this.browserToolStrip1.BrowserGrid = this.Browser;
			this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.browserToolStrip1.Location = new System.Drawing.Point(0, 313);
			this.browserToolStrip1.Name = "browserToolStrip1";
			this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.browserToolStrip1.Size = new System.Drawing.Size(403, 25);
			this.browserToolStrip1.TabIndex = 6;
			this.browserToolStrip1.Text = "browserToolStrip1";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 312);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(403, 1);
			this.panel1.TabIndex = 7;
			// 
			// productTypeCombo
			// 
			this.productTypeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.productTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.productTypeCombo.DataSource = this.leasingProductTypeBindingSource;
			this.productTypeCombo.DisplayMember = "Name";
			this.productTypeCombo.FormattingEnabled = true;
			this.productTypeCombo.Location = new System.Drawing.Point(46, 6);
			this.productTypeCombo.Name = "productTypeCombo";
			this.productTypeCombo.Size = new System.Drawing.Size(135, 21);
			this.productTypeCombo.TabIndex = 47;
			this.productTypeCombo.ValueMember = "Id";
			// 
			// leasingProductTypeBindingSource
			// 
			this.leasingProductTypeBindingSource.DataMember = "LeasingProductType";
			this.leasingProductTypeBindingSource.DataSource = this.selectProductBrowserDataSet;
			// 
			// leasingCategoryBindingSource
			// 
			this.leasingCategoryBindingSource.DataMember = "LeasingCategory";
			this.leasingCategoryBindingSource.DataSource = this.selectProductBrowserDataSet;
			// 
			// categoryLabel
			// 
			this.categoryLabel.AutoSize = true;
			this.categoryLabel.Location = new System.Drawing.Point(4, 9);
			this.categoryLabel.Name = "categoryLabel";
			this.categoryLabel.Size = new System.Drawing.Size(36, 13);
			this.categoryLabel.TabIndex = 48;
			this.categoryLabel.Text = "Típus:";
			// 
			// leasingProductTableAdapter
			// 
			this.leasingProductTableAdapter.ClearBeforeFill = true;
			// 
			// leasingCategoryTableAdapter
			// 
			this.leasingCategoryTableAdapter.ClearBeforeFill = true;
			// 
			// leasingProductTypeTableAdapter
			// 
			this.leasingProductTypeTableAdapter.ClearBeforeFill = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(192, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 13);
			this.label3.TabIndex = 52;
			this.label3.Text = "Időszak:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(311, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(11, 13);
			this.label4.TabIndex = 51;
			this.label4.Text = "-";
			// 
			// fromDateEdit
			// 
			this.fromDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.fromDateEdit.Location = new System.Drawing.Point(239, 6);
			this.fromDateEdit.Name = "fromDateEdit";
			this.fromDateEdit.Size = new System.Drawing.Size(70, 21);
			this.fromDateEdit.TabIndex = 49;
			// 
			// toDateEdit
			// 
			this.toDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.toDateEdit.Location = new System.Drawing.Point(327, 6);
			this.toDateEdit.Name = "toDateEdit";
			this.toDateEdit.Size = new System.Drawing.Size(70, 21);
			this.toDateEdit.TabIndex = 50;
			// 
			// SelectProductBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(403, 471);
			this.MinimumSize = new System.Drawing.Size(263, 167);
			this.Name = "SelectProductBrowser";
			this.Text = "Termék választás";
			this.Load += new System.EventHandler(this.SelectProductBrowser_Load);
			this.FunctionPanel.ResumeLayout(false);
			this.DataPanel.ResumeLayout(false);
			this.DataPanel.PerformLayout();
			this.ButtonsPanel.ResumeLayout(false);
			this.FilterPanel.ResumeLayout(false);
			this.FilterPanel.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectProductBrowserDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingProductTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		private CBrowserGrid Browser;
		private SelectProductBrowserDataSet selectProductBrowserDataSet;
		private BindingSource leasingProductBindingSource;
		private SelectProductBrowserDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
		private BrowserToolStrip browserToolStrip1;
		private Panel panel1;
		private CComboBox productTypeCombo;
		private Label categoryLabel;
		private BindingSource leasingCategoryBindingSource;
		private SelectProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter leasingCategoryTableAdapter;
		private System.Windows.Forms.BindingSource leasingProductTypeBindingSource;
		private SelectProductBrowserDataSetTableAdapters.LeasingProductTypeTableAdapter leasingProductTypeTableAdapter;
		private DateEdit fromDateEdit;
		private System.Windows.Forms.Label label3;
		private DateEdit toDateEdit;
		private System.Windows.Forms.Label label4;
		private DataGridViewCheckBoxColumn checkedColumn;
		private DataGridViewTextBoxColumn nameColumn;
		private DataGridViewTextBoxColumn productTypeColumn;
		private DataGridViewTextBoxColumn identifierColumn;
		private IdentityColumn idColumn;
	}
}
