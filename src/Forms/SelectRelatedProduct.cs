/*
 * Shows a grid of related products, filtered by a category combo box, and reports the Id and Name
 * of the grid's current row to the caller. The constructor builds the controls and calls
 * SetConnection. SafeLoad fills the category list and leaves the combo empty. The grid's refresh
 * command reloads the related products for the selected category id, or for 0 when none is chosen.
 * The grid's select command acts like the OK button when that button is visible.
 */
#pragma warning disable 1591

using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;

namespace Leasing.Forms
{
    public class SelectRelatedProduct : BrowserBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Mappelt Id
        /// </summary>
        public int Id
        {
            get
            {
                // With no current row the result is 0; otherwise the value comes from the hidden
                // idColumn cell, which is bound to the "Id" field.
                if (Browser.CurrentRow == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
                }
            }
        }
        /// <summary>
        /// Mappeli Name
        /// </summary>
        public string RelatedName
        {
            get
            {
                // With no current row the result is an empty string; otherwise it is the text of
                // the nameColumn cell, which is bound to "Name".
                if (Browser.CurrentRow == null)
                {
                    return string.Empty;
                }
                else
                {
                    return Browser.CurrentRow.Cells[nameColumn.Index].Value.ToString();
                }
            }
        }
       /// <summary>
        /// Konstruktor
        /// </summary>
        public SelectRelatedProduct()
        {
            InitializeComponent();
            SetConnection();
        }
        /// <summary>
        /// Form input paramterek beállítása ami még hátra van.
        /// </summary>
        private void SelectRelatedProduct_Load(object sender, System.EventArgs e)
        {
            // EditOnEnter puts a cell into edit mode as soon as it gets focus.
            Browser.EditMode = DataGridViewEditMode.EditOnEnter;
        }
        protected override void SafeLoad()
        {
            // ClearBeforeFill is true, so this replaces any categories loaded earlier.
            leasingCategoryTableAdapter.Fill(selectProductBrowserDataSet.LeasingCategory);
            // Binding may select the first category on fill; index -1 clears that, so
            // SelectedValue is null until the user picks one.
            categoryCombo.SelectedIndex = -1;
            // New LeasingProduct rows start with Checked false instead of DBNull.
            selectProductBrowserDataSet.LeasingProduct.CheckedColumn.DefaultValue = false;
        }
        /// <summary>
        /// Rekord kiválasztása
        /// </summary>       
        private void Browser_RecSelectCommand(object sender, System.EventArgs e)
        {
            // When OkBtn is hidden, the select command does nothing.
            if (OkBtn.Visible)
                OkBtn_Click(sender, e);
        }
        /// <summary>
        /// Rekordok listájának frissítése
        /// </summary>
        private void Browser_RecRefreshCommand(object sender, System.EventArgs e)
        {
            // Without a selected category the adapter gets 0; choosing a category whose Id is 5
            // passes 5. ClearBeforeFill replaces the previous rows.
            int categoryId = 0;
            if (categoryCombo.SelectedValue != null)
                categoryId = (int)categoryCombo.SelectedValue;

            relatedProductTableAdapter.Fill(selectProductBrowserDataSet.RelatedProduct, categoryId);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding sources created in InitializeComponent.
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
            this.leasingProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectProductBrowserDataSet = new Leasing.Forms.SelectProductBrowserDataSet();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.categoryCombo = new Cobra.Custom.CComboBox();
            this.leasingCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryLabel = new System.Windows.Forms.Label();
            this.leasingProductTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.LeasingProductTableAdapter();
            this.leasingCategoryTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter();
            this.relatedProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.relatedProductTableAdapter = new Leasing.Forms.SelectProductBrowserDataSetTableAdapters.RelatedProductTableAdapter();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectProductBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatedProductBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 377);
            this.FunctionPanel.Size = new System.Drawing.Size(299, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Controls.Add(this.panel1);
            this.DataPanel.Controls.Add(this.browserToolStrip1);
            this.DataPanel.Location = new System.Drawing.Point(0, 5);
            this.DataPanel.Size = new System.Drawing.Size(299, 338);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(112, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.categoryCombo);
            this.FilterPanel.Controls.Add(this.categoryLabel);
            this.FilterPanel.Location = new System.Drawing.Point(0, 343);
            this.FilterPanel.Size = new System.Drawing.Size(299, 34);
            this.FilterPanel.Controls.SetChildIndex(this.categoryLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.categoryCombo, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(299, 5);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(299, 416);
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
            this.idColumn});
            this.Browser.DataSource = this.relatedProductBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.Size = new System.Drawing.Size(299, 312);
            this.Browser.TabIndex = 5;
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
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
            this.browserToolStrip1.Size = new System.Drawing.Size(299, 25);
            this.browserToolStrip1.TabIndex = 6;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 312);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 1);
            this.panel1.TabIndex = 7;
            // 
            // categoryCombo
            // 
            this.categoryCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.categoryCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.categoryCombo.DataSource = this.leasingCategoryBindingSource;
            this.categoryCombo.DisplayMember = "Name";
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Location = new System.Drawing.Point(67, 6);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.Size = new System.Drawing.Size(155, 21);
            this.categoryCombo.TabIndex = 47;
            this.categoryCombo.ValueMember = "Id";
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
            this.categoryLabel.Size = new System.Drawing.Size(57, 13);
            this.categoryLabel.TabIndex = 48;
            this.categoryLabel.Text = "Kategória:";
            // 
            // leasingProductTableAdapter
            // 
            this.leasingProductTableAdapter.ClearBeforeFill = true;
            // 
            // leasingCategoryTableAdapter
            // 
            this.leasingCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // relatedProductBindingSource
            // 
            this.relatedProductBindingSource.DataMember = "RelatedProduct";
            this.relatedProductBindingSource.DataSource = this.selectProductBrowserDataSet;
            // 
            // relatedProductTableAdapter
            // 
            this.relatedProductTableAdapter.ClearBeforeFill = true;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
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
            // SelectRelatedProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 471);
            this.MinimumSize = new System.Drawing.Size(263, 167);
            this.Name = "SelectRelatedProduct";
            this.Text = "Termék választás";
            this.Load += new System.EventHandler(this.SelectRelatedProduct_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.leasingCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatedProductBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CBrowserGrid Browser;
        private System.Windows.Forms.BindingSource leasingProductBindingSource;
        private SelectProductBrowserDataSet selectProductBrowserDataSet;
        private SelectProductBrowserDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Panel panel1;
        private CComboBox categoryCombo;
        private System.Windows.Forms.Label categoryLabel;
        private System.Windows.Forms.BindingSource leasingCategoryBindingSource;
        private SelectProductBrowserDataSetTableAdapters.LeasingCategoryTableAdapter leasingCategoryTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private IdentityColumn idColumn;
        private System.Windows.Forms.BindingSource relatedProductBindingSource;
        private SelectProductBrowserDataSetTableAdapters.RelatedProductTableAdapter relatedProductTableAdapter;
    }
}
#pragma warning restore 1591
