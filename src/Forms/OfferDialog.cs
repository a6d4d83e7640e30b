/*
 * Edits one leasing offer and its item lines in a dialog built on DialogBase. On load it either
 * adds a blank offer row for a new offer or fills the offer by id and then its items. If no offer
 * is found for that id, a flag is set, and the Shown handler turns it into a warning and closes
 * the form. Picking a deal through the lookup calls FillProjectData, which refuses a deal that
 * already has an offer and otherwise rebuilds the item lines from the deal's products and
 * services, pricing products by rental days. OnValidate requires a picked deal, and AcceptChanges
 * writes item deletions, the offer row, then item edits and additions inside one SQL transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Leasing.Forms.OfferDialogDataSetTableAdapters;
using System.Data.SqlClient;
using Cobra.Base;
using Cobra.Util;
using Cobra.Custom;
using Cobra.Conto.Data;
using Cobra.Conto.Partner;

namespace Leasing.Forms
{
    /// <summary>
    /// Relies on DialogBase for Connection and IsNewRec, and overrides its validate, accept, reject
    /// and has-changes hooks.
    /// </summary>
    public class OfferDialog : DialogBase
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox passiveGroupBox;
        private System.Windows.Forms.Panel panel6;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private System.Windows.Forms.Label localeLabel;
        private System.Windows.Forms.TextBox localeTextBox;
        private System.Windows.Forms.BindingSource leasingOfferBindingSource;
        /// <summary>
        /// Holds every table the dialog fills. EnforceConstraints is off, so item rows are not
        /// checked against the offer row while lines are rebuilt.
        /// </summary>
        private OfferDialogDataSet offerDialogDataSet;
        /// <summary>
        /// Bound through the FK_LeasingOffer_LeasingOfferItem relation, so the grid lists only the
        /// items that belong to the current offer row.
        /// </summary>
        private System.Windows.Forms.BindingSource leasingOfferItemBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingOfferTableAdapter leasingOfferTableAdapter;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingOfferItemTableAdapter leasingOfferItemTableAdapter;
        private Cobra.Custom.CDataGrid itemGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn;
        private Cobra.Custom.DecimalColumn quantityxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn measureSignColumn;
        private Cobra.Custom.DecimalColumn unitPriceColumn;
        private Cobra.Custom.DecimalColumn discountColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn leasingOfferIdColumn;
        private System.Windows.Forms.Label leasingLabel;
        private Cobra.Custom.TextEdit projectTextEdit;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label enailLabel;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.Label phoneLabel;
        private Cobra.Conto.Partner.ContactEdit contactEdit;
        private System.Windows.Forms.Label contactLabel;
        private System.Windows.Forms.TextBox destructionTextBox;
        private System.Windows.Forms.Label destructLabel;
        private System.Windows.Forms.TextBox installationTextBox;
        private System.Windows.Forms.Label installLabel;
        private System.Windows.Forms.BindingSource leasingProjectBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectTableAdapter leasingProjectTableAdapter;
        private System.Windows.Forms.BindingSource leasingProjectProductBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectProductTableAdapter leasingProjectProductTableAdapter;
        private System.Windows.Forms.BindingSource leasingProjectServicesBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectServicesTableAdapter leasingProjectServicesTableAdapter;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        private OfferDialogDataSet offerDialogDataSet1;
        private System.Windows.Forms.BindingSource checkLeasingProjectBindingSource;
        private Leasing.Forms.OfferDialogDataSetTableAdapters.CheckLeasingProjectTableAdapter checkLeasingProjectTableAdapter;

        /// <summary>
        /// Handed to LeasingProjectBrowser.FileId when the lookup opens. The constructor resets it
        /// to 0, so callers set it after construction.
        /// </summary>
        private int fileId;
        private string projectName;
        public int FileId
        {
            get { return fileId; }
            set { fileId = value; }
        }

        /// <summary>
        /// Shown in the deal field when an existing offer loads, because the load puts only the
        /// deal's id into Tag. Set it before the dialog loads.
        /// </summary>
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        /// <summary>
        /// Returns 0 before Load has run or when the requested offer was not found.
        /// </summary>
        public int Id
        {
            get { if (dRow == null) return 0; else return dRow.Id; }
        }

        /// <summary>
        /// Loaded in OfferDialog_Load. It supplies the contact email and phone type ids, Deviza,
        /// PartnerDiscountDataType and the Day2 to Day10 multipliers.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// The single offer row the form edits. New item lines take its Id as LeasingOfferId.
        /// </summary>
        private OfferDialogDataSet.LeasingOfferRow dRow = null;
        /// <summary>
        /// Scratch row reused by FillProjectData for each new item line.
        /// </summary>
        OfferDialogDataSet.LeasingOfferItemRow diRow = null;
        private int mId = 0;
        /// <summary>
        /// Set in Load when the offer id matches no row. OfferDialog_Shown then warns and closes
        /// the form.
        /// </summary>
        private bool error = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A pId below 1 opens the dialog for a new offer. Any other value loads that offer in
        /// OfferDialog_Load.
        /// </summary>
        public OfferDialog(int pId)
        {
            InitializeComponent();
            SetConnection();
            // Read in OfferDialog_Load to choose between a new offer and loading an existing one.
            mId = pId;
            FileId = 0;
            ProjectName = string.Empty;
        }
        
        private void OfferDialog_Load(object sender, EventArgs e)
        {
            settingsValue.Load();

            // Tag 0 marks that no deal is picked yet. Once a row exists, the Tag binding to
            // LeasingProjectId can replace this value.
            projectTextEdit.EditLookup += new EventHandler(projectTextEdit_EditLookup);
            projectTextEdit.Tag = 0;

            if (mId < 1)
            {
                IsNewRec = true;
                // A new row has no deal yet, so this column must accept DBNull until one is
                // picked. OnValidate still blocks saving without a deal.
                offerDialogDataSet.LeasingOffer.LeasingProjectIdColumn.AllowDBNull = true;
                dRow = (OfferDialogDataSet.LeasingOfferRow)offerDialogDataSet.LeasingOffer.NewRow();
                // Adding the row to the table makes the binding sources show it, and HasChanges
                // then reports a change.
                offerDialogDataSet.LeasingOffer.AddLeasingOfferRow(dRow);
            }
            else
            {
                // The deal of an existing offer cannot be changed here, which also keeps
                // FillProjectData from rebuilding its lines.
                projectTextEdit.Enabled = false;
                leasingOfferTableAdapter.Fill(offerDialogDataSet.LeasingOffer, mId);
                // ClearBeforeFill is set, so zero rows means the id matched nothing.
                if (offerDialogDataSet.LeasingOffer.Rows.Count == 0)
                {
                    error = true;
                }
                else
                {
                    dRow = (OfferDialogDataSet.LeasingOfferRow)offerDialogDataSet.LeasingOffer.Rows[0];
                    projectTextEdit.Tag = dRow.LeasingProjectId;
                    // Only the id comes from the row, so the displayed name depends on ProjectName
                    // having been set by the caller.
                    projectTextEdit.Value = ProjectName;
                    leasingOfferItemTableAdapter.Fill(offerDialogDataSet.LeasingOfferItem, dRow.LeasingProjectId);
                }
            }
        }

        private void OfferDialog_Shown(object sender, EventArgs e)
        {
            if (error)
            {
                CMessageBox.Warning(this, "Hibás belső azonosító");
                this.Close();
            }
        }

        protected override void OnValidate()
        {
            // A Tag of 0 means no deal has been picked yet. A new offer starts with an empty Tag
            // (the binding shows the row's empty LeasingProjectId), so that counts as 0 too.
            if (!(projectTextEdit.Tag is int) || (int)projectTextEdit.Tag == 0)
            {
                throw new Exception(CMessageBox.MsgErrNotNull);
            }
        }

        protected override void AcceptChanges()
        {
            UpdateAll();
        }

        private void UpdateAll()
        {
            // Connection comes from the base class after SetConnection ran in the constructor.
            SqlConnection cn = Connection;
            cn.Open();

            // Start a local transaction.
            SqlTransaction sqlTran = cn.BeginTransaction();

            try
            {
                // Both adapters must use the same connection and transaction. Otherwise their
                // commands run outside the transaction and the rollback would not undo them.
                leasingOfferTableAdapter.Connection = cn;
                leasingOfferTableAdapter.Transaction = sqlTran;
                leasingOfferItemTableAdapter.Connection = cn;
                leasingOfferItemTableAdapter.Transaction = sqlTran;

                // Item deletions go first, so no removed child row is left while its parent offer
                // is written.
                leasingOfferItemTableAdapter.Update(offerDialogDataSet.LeasingOfferItem.Select(null, null, DataViewRowState.Deleted));

                // The offer row is written before item edits and additions, so new items are
                // inserted after their parent offer exists. Passing a Select result sends only the
                // rows in that state.
                leasingOfferTableAdapter.Update(offerDialogDataSet.LeasingOffer);
                

                leasingOfferItemTableAdapter.Update(offerDialogDataSet.LeasingOfferItem.Select(null, null, DataViewRowState.ModifiedCurrent));
                leasingOfferItemTableAdapter.Update(offerDialogDataSet.LeasingOfferItem.Select(null, null, DataViewRowState.Added));

                // Commit the transaction.
                sqlTran.Commit();
                // Changes are accepted only after Commit. On failure the rows keep their Added,
                // Modified or Deleted states, and a later save sends them again.
                offerDialogDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Rollback the transaction. 
                sqlTran.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and after a rollback alike, so the connection is closed every
                // time.
                cn.Close();
            }
        }

        protected override void RejectChanges()
        {
            // Returns every table to its last accepted state. This drops edits, rebuilt lines, and
            // the blank row of a new offer.
            offerDialogDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // Pending edits on both binding sources are ended first, so a value still being typed
            // in a bound control is in the row before the dataset is asked.
            Developer.EndEditBinding(leasingOfferBindingSource);
            Developer.EndEditBinding(leasingOfferItemBindingSource);
            
            return offerDialogDataSet.HasChanges();
        }

        private void contactEdit_DataChanged(object sender, EventArgs e)
        {
            // Looks up the picked contact with the email and phone type ids from the settings. The
            // text boxes are bound to EmployeePhone and EmployeeEmail, so copying the first row's
            // values also fills the offer row. With no result the boxes keep their old text.
            contactTableAdapter.Fill(offerDialogDataSet.Contact, contactEdit.ContactId, settingsValue.EmailId, settingsValue.PhoneId);
            if (offerDialogDataSet.Contact.Rows.Count > 0)
            {
                phoneTextBox.Text = offerDialogDataSet.Contact.Rows[0][offerDialogDataSet.Contact.PhoneColumn].ToString();
                emailTextBox.Text = offerDialogDataSet.Contact.Rows[0][offerDialogDataSet.Contact.EmailColumn].ToString();
            }
        }

    #region LeasingTextEdit

        /// <summary>
        /// Cancel leaves Tag, Value and the lines as they were. On OK, Tag gets the deal id, which
        /// reaches LeasingProjectId through the binding, and the lines are rebuilt.
        /// </summary>
        private void projectTextEdit_EditLookup(object sender, EventArgs e)
        {
            LeasingProjectBrowser dataFrm = new LeasingProjectBrowser();
            dataFrm.FileId = FileId;
            if (dataFrm.SafeShowDialog() == DialogResult.OK)
            {
                projectTextEdit.Tag = dataFrm.ProjectId;
                projectTextEdit.Value = dataFrm.ProjectName;
                FillProjectData();
            }
        }

    #endregion

        
        /// <summary>
        /// Builds the offer lines from the picked deal's products and services. It stops without
        /// touching the lines when the Tag is not an int, when the deal is not found, or when the
        /// deal already has an offer (that deal is then unpicked).
        /// </summary>
        private void FillProjectData()
        {
            if (!(projectTextEdit.Tag is int))  return;
            leasingProjectTableAdapter.Fill(offerDialogDataSet.LeasingProject, (int)projectTextEdit.Tag);
            if (offerDialogDataSet.LeasingProject.Rows.Count == 0) return;

            checkLeasingProjectTableAdapter.Fill(offerDialogDataSet.CheckLeasingProject, (int)projectTextEdit.Tag);
            if (offerDialogDataSet.CheckLeasingProject.Rows.Count > 0)
            {
                CMessageBox.Warning(this, "A kiválasztott bérlet ügylethez már készült ajánlat!");
                // Resetting Tag to 0 also makes OnValidate refuse to save until another deal is
                // picked.
                projectTextEdit.Tag = 0;
                projectTextEdit.Value = null;
                return;
            }

            // Only the product query takes a currency. Services are filled without one.
            string deviza = "HUF";
            if ((bool)offerDialogDataSet.LeasingProject.Rows[0][offerDialogDataSet.LeasingProject.IsCurrencyColumn])
            {
                deviza = settingsValue.Deviza; 
            }

            leasingProjectProductTableAdapter.Fill(offerDialogDataSet.LeasingProjectProduct, settingsValue.PartnerDiscountDataType, (int)projectTextEdit.Tag, deviza);
            leasingProjectServicesTableAdapter.Fill(offerDialogDataSet.LeasingProjectServices, settingsValue.PartnerDiscountDataType, (int)projectTextEdit.Tag);

            // Clear removes the rows without marking them Deleted, so UpdateAll sends no delete
            // for the old lines.
            offerDialogDataSet.LeasingOfferItem.Clear();

            foreach (OfferDialogDataSet.LeasingProjectProductRow pr in offerDialogDataSet.LeasingProjectProduct.Rows)
            {
                diRow = (OfferDialogDataSet.LeasingOfferItemRow)offerDialogDataSet.LeasingOfferItem.NewRow();
                diRow.LeasingOfferId = dRow.Id;
                diRow.Item = pr.Name;
                diRow.Quantity = pr.Quantity;
                diRow.MeasureSign = pr.MeasureSign;
                diRow.Discount = pr.Discount;
                diRow.UnitPrice = 0;
                // A product with no unit price keeps a price of 0.
                if (!pr.IsUnitPriceNull())
                {
                    // A DayNr of 1 keeps the base price, and 2 to 10 use the matching Day setting.
                    // Any other value, including 0 or below, falls to the default branch.
                    switch (pr.DayNr)
                    {
                        case 1: diRow.UnitPrice = pr.UnitPrice; break;
                        case 2: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day2; break;
                        case 3: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day3; break;
                        case 4: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day4; break;
                        case 5: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day5; break;
                        case 6: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day6; break;
                        case 7: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day7; break;
                        case 8: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day8; break;
                        case 9: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day9; break;
                        case 10: diRow.UnitPrice = pr.UnitPrice * settingsValue.Day10; break;
                        // This branch scales Day10 per day. With a 1000 price, DayNr 12 and Day10
                        // = 10, the result is 1000 * 12 * (10 / 10) = 12000.
                        default: diRow.UnitPrice = pr.UnitPrice * pr.DayNr * (settingsValue.Day10 / 10); break;
                    }
                }
                    
                offerDialogDataSet.LeasingOfferItem.AddLeasingOfferItemRow(diRow);
            }

            // Service prices do not depend on days, and services get a 0 discount, while products
            // take their discount from the query.
            foreach (OfferDialogDataSet.LeasingProjectServicesRow sr in offerDialogDataSet.LeasingProjectServices.Rows)
            {
                diRow = (OfferDialogDataSet.LeasingOfferItemRow)offerDialogDataSet.LeasingOfferItem.NewRow();
                diRow.LeasingOfferId = dRow.Id;
                diRow.Item = sr.Name;
                diRow.Quantity = sr.Quantity;
                diRow.MeasureSign = sr.MeasureSign;
                if (!sr.IsUnitPriceNull())
                    diRow.UnitPrice = sr.UnitPrice;
                else diRow.UnitPrice = 0;
                diRow.Discount = 0;
                offerDialogDataSet.LeasingOfferItem.AddLeasingOfferItemRow(diRow);
            }
        }


        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding sources created with it, so disposing it
            // releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        /// <summary>
        /// Kialakítja a nézetet
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGroupBox = new System.Windows.Forms.GroupBox();
            this.destructionTextBox = new System.Windows.Forms.TextBox();
            this.leasingOfferBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.offerDialogDataSet = new Leasing.Forms.OfferDialogDataSet();
            this.destructLabel = new System.Windows.Forms.Label();
            this.installationTextBox = new System.Windows.Forms.TextBox();
            this.installLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.enailLabel = new System.Windows.Forms.Label();
            this.phoneTextBox = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.contactEdit = new Cobra.Conto.Partner.ContactEdit();
            this.contactLabel = new System.Windows.Forms.Label();
            this.leasingLabel = new System.Windows.Forms.Label();
            this.projectTextEdit = new Cobra.Custom.TextEdit();
            this.localeTextBox = new System.Windows.Forms.TextBox();
            this.localeLabel = new System.Windows.Forms.Label();
            this.passiveGroupBox = new System.Windows.Forms.GroupBox();
            this.itemGrid = new Cobra.Custom.CDataGrid();
            this.itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityxColumn = new Cobra.Custom.DecimalColumn();
            this.measureSignColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceColumn = new Cobra.Custom.DecimalColumn();
            this.discountColumn = new Cobra.Custom.DecimalColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.leasingOfferItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip3 = new Cobra.Custom.DataGridToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.leasingOfferTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingOfferTableAdapter();
            this.leasingOfferItemTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingOfferItemTableAdapter();
            this.leasingProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectTableAdapter();
            this.leasingProjectProductBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectProductTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectProductTableAdapter();
            this.leasingProjectServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingProjectServicesTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.LeasingProjectServicesTableAdapter();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.ContactTableAdapter();
            this.offerDialogDataSet1 = new Leasing.Forms.OfferDialogDataSet();
            this.checkLeasingProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkLeasingProjectTableAdapter = new Leasing.Forms.OfferDialogDataSetTableAdapters.CheckLeasingProjectTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerDialogDataSet)).BeginInit();
            this.passiveGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip3)).BeginInit();
            this.dataGridToolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerDialogDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeasingProjectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 451);
            this.FunctionPanel.Size = new System.Drawing.Size(540, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Size = new System.Drawing.Size(540, 451);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(353, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(540, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(540, 490);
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
            this.splitContainer1.Panel1.Controls.Add(this.dataGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.passiveGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.splitContainer1.Size = new System.Drawing.Size(540, 451);
            this.splitContainer1.SplitterDistance = 133;
            this.splitContainer1.TabIndex = 3;
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Controls.Add(this.destructionTextBox);
            this.dataGroupBox.Controls.Add(this.destructLabel);
            this.dataGroupBox.Controls.Add(this.installationTextBox);
            this.dataGroupBox.Controls.Add(this.installLabel);
            this.dataGroupBox.Controls.Add(this.emailTextBox);
            this.dataGroupBox.Controls.Add(this.enailLabel);
            this.dataGroupBox.Controls.Add(this.phoneTextBox);
            this.dataGroupBox.Controls.Add(this.phoneLabel);
            this.dataGroupBox.Controls.Add(this.contactEdit);
            this.dataGroupBox.Controls.Add(this.contactLabel);
            this.dataGroupBox.Controls.Add(this.leasingLabel);
            this.dataGroupBox.Controls.Add(this.projectTextEdit);
            this.dataGroupBox.Controls.Add(this.localeTextBox);
            this.dataGroupBox.Controls.Add(this.localeLabel);
            this.dataGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGroupBox.Location = new System.Drawing.Point(6, 3);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(528, 124);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            // 
            // destructionTextBox
            // 
            this.destructionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingOfferBindingSource, "Destruction", true));
            this.destructionTextBox.Location = new System.Drawing.Point(377, 69);
            this.destructionTextBox.Name = "destructionTextBox";
            this.destructionTextBox.Size = new System.Drawing.Size(140, 21);
            this.destructionTextBox.TabIndex = 14;
            // 
            // leasingOfferBindingSource
            // 
            this.leasingOfferBindingSource.DataMember = "LeasingOffer";
            this.leasingOfferBindingSource.DataSource = this.offerDialogDataSet;
            // 
            // offerDialogDataSet
            // 
            this.offerDialogDataSet.DataSetName = "OfferDialogDataSet";
            this.offerDialogDataSet.EnforceConstraints = false;
            this.offerDialogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // destructLabel
            // 
            this.destructLabel.AutoSize = true;
            this.destructLabel.Location = new System.Drawing.Point(297, 72);
            this.destructLabel.Name = "destructLabel";
            this.destructLabel.Size = new System.Drawing.Size(67, 13);
            this.destructLabel.TabIndex = 13;
            this.destructLabel.Text = "Bontás mód:";
            // 
            // installationTextBox
            // 
            this.installationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingOfferBindingSource, "Installation", true));
            this.installationTextBox.Location = new System.Drawing.Point(377, 42);
            this.installationTextBox.Name = "installationTextBox";
            this.installationTextBox.Size = new System.Drawing.Size(140, 21);
            this.installationTextBox.TabIndex = 12;
            // 
            // installLabel
            // 
            this.installLabel.AutoSize = true;
            this.installLabel.Location = new System.Drawing.Point(297, 45);
            this.installLabel.Name = "installLabel";
            this.installLabel.Size = new System.Drawing.Size(77, 13);
            this.installLabel.TabIndex = 11;
            this.installLabel.Text = "Telepítés mód:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingOfferBindingSource, "EmployeeEmail", true));
            this.emailTextBox.Location = new System.Drawing.Point(147, 97);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(142, 21);
            this.emailTextBox.TabIndex = 8;
            // 
            // enailLabel
            // 
            this.enailLabel.AutoSize = true;
            this.enailLabel.Location = new System.Drawing.Point(89, 100);
            this.enailLabel.Name = "enailLabel";
            this.enailLabel.Size = new System.Drawing.Size(35, 13);
            this.enailLabel.TabIndex = 10;
            this.enailLabel.Text = "Email:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingOfferBindingSource, "EmployeePhone", true));
            this.phoneTextBox.Location = new System.Drawing.Point(147, 72);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(100, 21);
            this.phoneTextBox.TabIndex = 7;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(89, 75);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(47, 13);
            this.phoneLabel.TabIndex = 9;
            this.phoneLabel.Text = "Telefon:";
            // 
            // contactEdit
            // 
            this.contactEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contactEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.leasingOfferBindingSource, "EmployeeContactId", true));
            this.contactEdit.Location = new System.Drawing.Point(92, 42);
            this.contactEdit.Name = "contactEdit";
            this.contactEdit.Size = new System.Drawing.Size(197, 21);
            this.contactEdit.TabIndex = 5;
            this.contactEdit.DataChanged += new System.EventHandler(this.contactEdit_DataChanged);
            // 
            // contactLabel
            // 
            this.contactLabel.AutoSize = true;
            this.contactLabel.Location = new System.Drawing.Point(5, 45);
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.Size = new System.Drawing.Size(75, 13);
            this.contactLabel.TabIndex = 6;
            this.contactLabel.Text = "Saját kontakt:";
            // 
            // leasingLabel
            // 
            this.leasingLabel.AutoSize = true;
            this.leasingLabel.Location = new System.Drawing.Point(5, 19);
            this.leasingLabel.Name = "leasingLabel";
            this.leasingLabel.Size = new System.Drawing.Size(86, 13);
            this.leasingLabel.TabIndex = 3;
            this.leasingLabel.Text = "Kölcsön ügylet:*";
            // 
            // projectTextEdit
            // 
            this.projectTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.projectTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.leasingOfferBindingSource, "LeasingProjectId", true));
            this.projectTextEdit.Location = new System.Drawing.Point(92, 15);
            this.projectTextEdit.Name = "projectTextEdit";
            this.projectTextEdit.Size = new System.Drawing.Size(197, 21);
            this.projectTextEdit.TabIndex = 2;
            // 
            // localeTextBox
            // 
            this.localeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingOfferBindingSource, "Locale", true));
            this.localeTextBox.Location = new System.Drawing.Point(377, 15);
            this.localeTextBox.Name = "localeTextBox";
            this.localeTextBox.Size = new System.Drawing.Size(140, 21);
            this.localeTextBox.TabIndex = 1;
            // 
            // localeLabel
            // 
            this.localeLabel.AutoSize = true;
            this.localeLabel.Location = new System.Drawing.Point(297, 18);
            this.localeLabel.Name = "localeLabel";
            this.localeLabel.Size = new System.Drawing.Size(50, 13);
            this.localeLabel.TabIndex = 0;
            this.localeLabel.Text = "Helyszín:";
            // 
            // passiveGroupBox
            // 
            this.passiveGroupBox.Controls.Add(this.itemGrid);
            this.passiveGroupBox.Controls.Add(this.panel6);
            this.passiveGroupBox.Controls.Add(this.dataGridToolStrip3);
            this.passiveGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passiveGroupBox.Location = new System.Drawing.Point(6, 0);
            this.passiveGroupBox.Name = "passiveGroupBox";
            this.passiveGroupBox.Size = new System.Drawing.Size(528, 308);
            this.passiveGroupBox.TabIndex = 9;
            this.passiveGroupBox.TabStop = false;
            this.passiveGroupBox.Text = "Üzemen kívüli időszakok";
            // 
            // itemGrid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.itemGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.itemGrid.AutoGenerateColumns = false;
            this.itemGrid.BackgroundColor = System.Drawing.Color.White;
            this.itemGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.itemGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.itemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemColumn,
            this.quantityxColumn,
            this.measureSignColumn,
            this.unitPriceColumn,
            this.discountColumn,
            this.idColumn});
            this.itemGrid.DataSource = this.leasingOfferItemBindingSource;
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(3, 17);
            this.itemGrid.MultiSelect = false;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.Size = new System.Drawing.Size(522, 262);
            this.itemGrid.TabIndex = 4;
            // 
            // itemColumn
            // 
            this.itemColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemColumn.DataPropertyName = "Item";
            this.itemColumn.HeaderText = "Termék/Szolgáltatás";
            this.itemColumn.Name = "itemColumn";
            // 
            // quantityxColumn
            // 
            this.quantityxColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantityxColumn.HeaderText = "Mennyiség";
            this.quantityxColumn.Name = "quantityxColumn";
            this.quantityxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantityxColumn.Width = 70;
            // 
            // measureSignColumn
            // 
            this.measureSignColumn.DataPropertyName = "MeasureSign";
            this.measureSignColumn.HeaderText = "M.egys.";
            this.measureSignColumn.Name = "measureSignColumn";
            this.measureSignColumn.Width = 55;
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unitPriceColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.unitPriceColumn.HeaderText = "Egységár";
            this.unitPriceColumn.Name = "unitPriceColumn";
            this.unitPriceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitPriceColumn.Width = 85;
            // 
            // discountColumn
            // 
            this.discountColumn.DataPropertyName = "Discount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.discountColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.discountColumn.HeaderText = "Kedvezmény";
            this.discountColumn.Name = "discountColumn";
            this.discountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.discountColumn.Width = 75;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // leasingOfferItemBindingSource
            // 
            this.leasingOfferItemBindingSource.DataMember = "FK_LeasingOffer_LeasingOfferItem";
            this.leasingOfferItemBindingSource.DataSource = this.leasingOfferBindingSource;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 279);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(522, 1);
            this.panel6.TabIndex = 3;
            // 
            // dataGridToolStrip3
            // 
            this.dataGridToolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip3.DataGrid = this.itemGrid;
            this.dataGridToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.dataGridToolStrip3.Location = new System.Drawing.Point(3, 280);
            this.dataGridToolStrip3.Name = "dataGridToolStrip3";
            this.dataGridToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip3.Size = new System.Drawing.Size(522, 25);
            this.dataGridToolStrip3.TabIndex = 2;
            this.dataGridToolStrip3.Text = "dataGridToolStrip3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // leasingOfferTableAdapter
            // 
            this.leasingOfferTableAdapter.ClearBeforeFill = true;
            // 
            // leasingOfferItemTableAdapter
            // 
            this.leasingOfferItemTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectBindingSource
            // 
            this.leasingProjectBindingSource.DataMember = "LeasingProject";
            this.leasingProjectBindingSource.DataSource = this.offerDialogDataSet;
            // 
            // leasingProjectTableAdapter
            // 
            this.leasingProjectTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectProductBindingSource
            // 
            this.leasingProjectProductBindingSource.DataMember = "LeasingProjectProduct";
            this.leasingProjectProductBindingSource.DataSource = this.offerDialogDataSet;
            // 
            // leasingProjectProductTableAdapter
            // 
            this.leasingProjectProductTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProjectServicesBindingSource
            // 
            this.leasingProjectServicesBindingSource.DataMember = "LeasingProjectServices";
            this.leasingProjectServicesBindingSource.DataSource = this.offerDialogDataSet;
            // 
            // leasingProjectServicesTableAdapter
            // 
            this.leasingProjectServicesTableAdapter.ClearBeforeFill = true;
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.offerDialogDataSet;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // offerDialogDataSet1
            // 
            this.offerDialogDataSet1.DataSetName = "OfferDialogDataSet";
            this.offerDialogDataSet1.EnforceConstraints = false;
            this.offerDialogDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // checkLeasingProjectBindingSource
            // 
            this.checkLeasingProjectBindingSource.DataMember = "CheckLeasingProject";
            this.checkLeasingProjectBindingSource.DataSource = this.offerDialogDataSet1;
            // 
            // checkLeasingProjectTableAdapter
            // 
            this.checkLeasingProjectTableAdapter.ClearBeforeFill = true;
            // 
            // OfferDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 545);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "OfferDialog";
            this.Text = "Ajánlat készítés";
            this.Load += new System.EventHandler(this.OfferDialog_Load);
            this.Shown += new System.EventHandler(this.OfferDialog_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerDialogDataSet)).EndInit();
            this.passiveGroupBox.ResumeLayout(false);
            this.passiveGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingOfferItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip3)).EndInit();
            this.dataGridToolStrip3.ResumeLayout(false);
            this.dataGridToolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectProductBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProjectServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerDialogDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeasingProjectBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
