using Cobra.Conto.Data;
using Cobra.Conto.Login;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cobra.Util;
using Cobra.Base;
using Clicxoft.Util;

namespace Leasing.Forms
{
    public partial class LeasingProductDialog : DialogBase
    {
        private int mAvatarId = 0;
        /// <summary>
        /// When this is non-zero at load time, Dialog_Load fetches the product by this value
        /// instead of by Id. It must therefore be set after construction and before the form loads.
        /// </summary>
        public int AvatarId
        {
            get
            {
                return mAvatarId;
            }

            set
            {
                mAvatarId = value;
            }
        }

        // Id of the product that we are to operate on.
        private int mId = 0;
        public int Id
        {
            get
            {
                // When a row is loaded, the getter always returns the loaded row's Id and writes
                // it over mId. Before Load, or when loading failed, it returns the value passed to
                // the constructor.
                if (lpRow != null)
                {
                    mId = lpRow.Id;
                }
                return mId;
            }
            set { mId = value; }
        }

        /// <summary>
        /// Holds the engaged and ordered colours used by PaintStatusCell. It is populated in
        /// Dialog_Load, before the grid is painted in Shown.
        /// </summary>
        SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Holds the single product row the dialog edits. It stays null until Dialog_Load either
        /// creates it or finds exactly one matching row.
        /// </summary>
        private LeasingProductDataSet.LeasingProductRow lpRow = null;
        /// <summary>
        /// Set by Dialog_Load when the product query returns anything other than one row. Shown
        /// reads it to warn the user and close the dialog.
        /// </summary>
        private bool idError = false;

        // class constructor
        public LeasingProductDialog(int pProductId)
        {
            InitializeComponent();
            // Sets up the connection before anything else runs; the table adapters and UpdateAll
            // all use it later.
            SetConnection();
            mId = pProductId;
            AvatarId = 0;
        }

        /// <summary>
        /// Load event handler.
        /// </summary>
        private void Dialog_Load(object sender, EventArgs e)
        {
            settingsValue.Load();
            leasingOutOrderTypeTableAdapter.Fill(leasingProductDataSet.LeasingOutOrderType);
            leasingCategoryTableAdapter.Fill(leasingProductDataSet.LeasingCategory);
            leasingProductTypeTableAdapter.Fill(leasingProductDataSet.LeasingProductType);
            leasingManufacturerTableAdapter.Fill(leasingProductDataSet.LeasingManufacturer);

            // Replaces whatever data source the status combo had with the status enum list. The
            // same pattern follows for the fee period combo and the calendar status column.
            statusCombo.DataSource = LeasingEnum.LeasingStatus.Names;
            statusCombo.ValueMember = LeasingEnum.LeasingStatus.ValueMember;
            statusCombo.DisplayMember = LeasingEnum.LeasingStatus.DisplayMember;

            feePeriodCombo.DataSource = LeasingEnum.FeePeriod.Names;
            feePeriodCombo.ValueMember = LeasingEnum.FeePeriod.ValueMember;
            feePeriodCombo.DisplayMember = LeasingEnum.FeePeriod.DisplayMember;

            leasingStatusColumn.DataSource = LeasingEnum.CalendarStatus.Names;
            leasingStatusColumn.ValueMember = LeasingEnum.CalendarStatus.ValueMember;
            leasingStatusColumn.DisplayMember = LeasingEnum.CalendarStatus.DisplayMember;

            // Every calendar row added in this session gets its own Identifier Guid when it is made.
            leasingProductDataSet.LeasingCalendar.TableNewRow += delegate(object s, DataTableNewRowEventArgs a) { a.Row["Identifier"] = System.Guid.NewGuid(); };
            if (mId < 1)
            {
                // Tehát új terméket veszünk fel
                IsNewRec = true;
                lpRow = leasingProductDataSet.LeasingProduct.NewLeasingProductRow();
                lpRow.Name = string.Empty;
                lpRow.Quantity = 1;
                lpRow.LeasingStatus = (int)LeasingEnum.LeasingStatus.Value.Active;
                leasingProductDataSet.LeasingProduct.AddLeasingProductRow(lpRow);
                eventGroupBox.Enabled = todoGroupBox.Enabled = false;
            }
            else
            {

                // meglévő terméket szerkesztünk
                if (AvatarId == 0)
                {
                    // The product adapter clears the table before filling, so after this call the
                    // Rows.Count check below sees only the result of this query.
                    leasingProductTableAdapter.Fill(leasingProductDataSet.LeasingProduct, mId);
                }
                else
                {
                    leasingProductTableAdapter.FillByAvatar(leasingProductDataSet.LeasingProduct, AvatarId);
                }
                // Exactly one row is accepted. Zero or several rows set idError and leave lpRow
                // null, and the early return skips all child loading.
                if (leasingProductDataSet.LeasingProduct.Rows.Count == 1)
                {
                    lpRow = (LeasingProductDataSet.LeasingProductRow)leasingProductDataSet.LeasingProduct.Rows[0];
                }
                else
                {
                    idError = true;
                    return;
                }
                leasingCalendarTableAdapter.Fill(leasingProductDataSet.LeasingCalendar, lpRow.Id);
                leasingAccessoriesTableAdapter.Fill(leasingProductDataSet.LeasingAccessories, lpRow.Id);
                leasingOutOrderItemTableAdapter.Fill(leasingProductDataSet.LeasingOutOrderItem, lpRow.Id);
                leasingTodoTableAdapter.Fill(leasingProductDataSet.LeasingTodo, lpRow.AvatarId);
                leasingEventTableAdapter.Fill(leasingProductDataSet.LeasingEvent, lpRow.AvatarId);

                attachmentsControl.LoadAttachments(lpRow.AvatarId, Connection);

                leasingRelatedProductTableAdapter.Fill(leasingProductDataSet.LeasingRelatedProduct, lpRow.Id);
                // The related-name column has no data binding, so each row's name is looked up one
                // by one through ProductLookup using the row's RelatedId. This costs one query per
                // related product. If the lookup finds nothing, the name cell is left empty.
                for (int fi=0;fi< relatedBrowser.Rows.Count;fi++)
                {
                    productLookupTableAdapter.Fill(leasingProductDataSet.ProductLookup, (int)relatedBrowser.Rows[fi].Cells[relatedIdColumn.Index].Value);
                    if (leasingProductDataSet.ProductLookup.Rows.Count > 0)
                    {
                        relatedBrowser.Rows[fi].Cells[relatedNameColumn.Index].Value = leasingProductDataSet.ProductLookup.Rows[0][leasingProductDataSet.ProductLookup.NameColumn].ToString();
                    }
                }

                // The stored image is a byte array. ImageConverter turns it back into an Image,
                // reversing the conversion done in ImageFillBtn_Click.
                if (!lpRow.IsProductImageNull())
                {
                    ImageConverter converter = new ImageConverter();
                    picturePanel.BackgroundImage = (Image)converter.ConvertFrom(lpRow.ProductImage);
                    picturePanel.BackgroundImageLayout = ImageLayout.Center;
                }
            }

            // Any status value above 1 opens the dialog read-only. This applies both to new and to
            // loaded rows.
            if (lpRow.LeasingStatus > 1)
                ReadOnly = true;
        }

        private void LeasingProductDialog_Shown(object sender, EventArgs e)
        {
            // This check must come first: when the load failed, lpRow is null and the lines below
            // would dereference it.
            if (idError)
            {
                CMessageBox.Warning(this, "Hibás belső azonosító!");
                Close();
                return;
            }


            //ha az avatársáth nem null akkor tudunk adatot küldeni az extradatának
            if (!lpRow.IsAvatarIdNull())
            {
                // Extra data is loaded only when the row has an AvatarId. The panel width is
                // passed so the control can lay itself out to fit.
                extraDataControl.LoadData(lpRow.AvatarId, 15, 0, Connection, extraDataPanel.Width);
            }



            //cella színek
            PaintStatusCell();
        }

        #region Custom functions

        /// <summary>
        /// Colours the status cell of each calendar row by its status value. Closed is always red
        /// and Ignored is always DodgerBlue, while Engaged and Ordered use the colours from the
        /// settings. Any other status keeps the default colour. The method runs only from Shown, so
        /// rows added afterwards are not coloured.
        /// </summary>
        private void PaintStatusCell()
        {
            foreach (DataGridViewRow dr in calendarBrowser.Rows)
            {
                switch ((int)dr.Cells[leasingStatusColumn.Index].Value)
                {
                    case (int)LeasingEnum.CalendarStatus.Value.Engaged:
                        dr.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.EngagedColor);
                        break;
                    case (int)LeasingEnum.CalendarStatus.Value.Ordered:
                        dr.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.OrderedColor);
                        break;
                    case (int)LeasingEnum.CalendarStatus.Value.Closed:
                        dr.Cells[colorStatusColumn.Index].Style.BackColor = Color.Red;
                        break;
                    case (int)LeasingEnum.CalendarStatus.Value.Ignored:
                        dr.Cells[colorStatusColumn.Index].Style.BackColor = Color.DodgerBlue;
                        break;

                }
            }
        }

        #endregion // Custom functions

        protected override void OnValidate()
        {
            // A product type, an identifier and a name are all required. If any of them is
            // missing, the method throws with the shared not-null message.
            if (typeCombo.SelectedValue == null || identTextBox.TextLength == 0 || nameTextBox.TextLength == 0)
            {
                throw new Exception(CMessageBox.MsgErrNotNull);
            }
        }

        protected override void AcceptChanges()
        {
            UpdateAll();
        }

        /// <summary>
        /// Writes every pending change through one connection and one transaction. Each adapter is
        /// pointed at that connection and transaction before use. On success the transaction is
        /// committed and the dataset accepts its changes. On any failure the transaction is rolled
        /// back and the exception rethrown. The connection is always closed in the finally block.
        /// </summary>
        private void UpdateAll()
        {
            SqlConnection cn = Connection;
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                leasingProductTableAdapter.Connection = cn;
                leasingProductTableAdapter.Transaction = t;

                leasingCalendarTableAdapter.Connection = cn;
                leasingCalendarTableAdapter.Transaction = t;

                leasingAccessoriesTableAdapter.Connection = cn;
                leasingAccessoriesTableAdapter.Transaction = t;

                leasingOutOrderItemTableAdapter.Connection = cn;
                leasingOutOrderItemTableAdapter.Transaction = t;

                leasingRelatedProductTableAdapter.Connection = cn;
                leasingRelatedProductTableAdapter.Transaction = t;

                //Kitöröltet beleteszem a ModifedRows-ba
                String modifiedRows = ChangeLog.MakeRecordChangeLog(leasingProductDataSet.LeasingProduct);

                // Deleted child rows are written first, then the product row, then modified
                // children, and finally added children. Each child table passes its rows to Update
                // through Select by row state.
                leasingCalendarTableAdapter.Update(leasingProductDataSet.LeasingCalendar.Select(null, null, DataViewRowState.Deleted));
                leasingAccessoriesTableAdapter.Update(leasingProductDataSet.LeasingAccessories.Select(null, null, DataViewRowState.Deleted));
                leasingOutOrderItemTableAdapter.Update(leasingProductDataSet.LeasingOutOrderItem.Select(null, null, DataViewRowState.Deleted));
                leasingRelatedProductTableAdapter.Update(leasingProductDataSet.LeasingRelatedProduct.Select(null, null, DataViewRowState.Deleted));

                // The product row must be written before added child rows, because a new product
                // gets its database Id here. Added calendar, accessory, out-of-order and related rows need that
                // Id as their parent key.
                leasingProductTableAdapter.Update(leasingProductDataSet.LeasingProduct);

                leasingCalendarTableAdapter.Update(leasingProductDataSet.LeasingCalendar.Select(null, null, DataViewRowState.ModifiedCurrent));
                leasingAccessoriesTableAdapter.Update(leasingProductDataSet.LeasingAccessories.Select(null, null, DataViewRowState.ModifiedCurrent));
                leasingOutOrderItemTableAdapter.Update(leasingProductDataSet.LeasingOutOrderItem.Select(null, null, DataViewRowState.ModifiedCurrent));
                leasingRelatedProductTableAdapter.Update(leasingProductDataSet.LeasingRelatedProduct.Select(null, null, DataViewRowState.ModifiedCurrent));

                leasingCalendarTableAdapter.Update(leasingProductDataSet.LeasingCalendar.Select(null, null, DataViewRowState.Added));
                leasingAccessoriesTableAdapter.Update(leasingProductDataSet.LeasingAccessories.Select(null, null, DataViewRowState.Added));
                leasingOutOrderItemTableAdapter.Update(leasingProductDataSet.LeasingOutOrderItem.Select(null, null, DataViewRowState.Added));
                leasingRelatedProductTableAdapter.Update(leasingProductDataSet.LeasingRelatedProduct.Select(null, null, DataViewRowState.Added));

                // The change log is stored inside the same transaction as the data, so a rollback
                // discards it along with the rows.
                ChangeLog.StoreRecordChangeLog(modifiedRows, lpRow.AvatarId, ContoUser.Id, cn, t);

                //Elkészítjük a GRID naplohot
                String logRows = String.Empty;
                LeasingLog logDc = new LeasingLog();
                // The last four characters of the change log are cut off before it goes into the
                // log entry. For example, a 30-character text keeps its first 26 characters. A
                // text of four characters or fewer adds nothing, and AddNewLog is still called
                // with an empty string.
                if (modifiedRows.Length > 4)
                {
                    if (IsNewRec)
                    {
                        logRows += "Végrehajtott funkció: termék létrehozása" + Environment.NewLine + modifiedRows.Substring(0, modifiedRows.Length - 4);
                    }
                    else
                    {
                        logRows += "Végrehajtott funkció: termék módosítása" + Environment.NewLine + modifiedRows.Substring(0, modifiedRows.Length - 4);
                    }
                }
                logDc.AddNewLog(lpRow.AvatarId, ContoUser.Id, logRows, cn, t);
                //-------------------------------------------------------------------------

                attachmentsControl.SaveAttachments(lpRow.AvatarId, cn, t);

                //save ext
                extraDataControl.SaveData(lpRow.AvatarId, cn, t);

                t.Commit();
                // This is reached only after the commit succeeds. Accepting the changes clears the
                // row states, so HasChanges reports no pending dataset edits afterwards.
                leasingProductDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw ex;
            }
            finally
            {
                cn.Close();
            }
        }

        protected override void RejectChanges()
        {
            leasingProductDataSet.RejectChanges();
        }

        /// <summary>
        /// Ends pending edits on the product, out-of-order and accessory binding sources, so that
        /// values still in the editors reach the dataset before it is asked whether it has changes.
        /// </summary>
        protected override bool HasChanges()
        {
            Developer.EndEditBinding(leasingProductBindingSource);
            Developer.EndEditBinding(leasingOutOrderItemBindingSource);
            Developer.EndEditBinding(leasingAccessoriesBindingSource);
            return (leasingProductDataSet.HasChanges() || attachmentsControl.HasChanges() || extraDataControl.HasChanges());
        }

        private void ImageFillBtn_Click(object sender, EventArgs e)
        {
            // The chosen image is scaled to a height of 120 pixels, with the width scaled in
            // proportion using integer division. For example, 800x600 becomes 160x120, and
            // 1000x300 becomes 400x120. The scaled bitmap is stored as bytes in the product row
            // and shown on the picture panel.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = @"PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|JPEG Files (*.jpeg)|*.jpeg|GIF Files (*.gif)|*.gif";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Image image = Image.FromFile(dialog.FileName);
                int w = image.Size.Width;
                int h = image.Size.Height;
                Size newImgSize = new System.Drawing.Size((120 * w) / h, 120);

                Image original = image;
                image = new Bitmap(original, newImgSize);
                // The file-loaded image can be disposed here because the scaled Bitmap is a
                // separate copy of it.
                original.Dispose();
                ImageConverter converter = new ImageConverter();
                lpRow.ProductImage = (byte[])converter.ConvertTo(image, typeof(byte[]));
                picturePanel.BackgroundImage = image;
                picturePanel.BackgroundImageLayout = ImageLayout.Center;
            }
        }

        private void ImageDeleteBtn_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to the second button, No. Only an explicit Yes clears the
            // stored image and restores the placeholder picture.
            if (CMessageBox.Show(this, "Művelet indulhat?", "", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            lpRow.SetProductImageNull();
            picturePanel.BackgroundImage = Leasing.Properties.Resources.monitor;
        }

        private void todoBrowser_RecInsertCommand(object sender, EventArgs e)
        {
            TodoDialog dialog = new TodoDialog(lpRow.Id, lpRow.AvatarId, 0);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                leasingTodoTableAdapter.Fill(leasingProductDataSet.LeasingTodo, lpRow.AvatarId);
            }
        }

        private void todoBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            if (todoBrowser.CurrentRow == null)
                return;
            TodoDialog dialog = new TodoDialog(lpRow.Id, lpRow.AvatarId, (int)todoBrowser.CurrentRow.Cells[idTodoColumn.Index].Value);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                leasingTodoTableAdapter.Fill(leasingProductDataSet.LeasingTodo, lpRow.AvatarId);
            }
        }

        private void eventBrowser_RecInsertCommand(object sender, EventArgs e)
        {
            EventDialog dialog = new EventDialog(lpRow.AvatarId, 0);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                leasingEventTableAdapter.Fill(leasingProductDataSet.LeasingEvent, lpRow.AvatarId);
            }
        }

        private void eventBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            if (eventBrowser.CurrentRow == null)
                return;
            EventDialog dialog = new EventDialog(lpRow.AvatarId, (int)eventBrowser.CurrentRow.Cells[idEventColumn.Index].Value);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                leasingEventTableAdapter.Fill(leasingProductDataSet.LeasingEvent, lpRow.AvatarId);
            }
        }

        private void typeLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product type maintenance form. After OK, the type table is reloaded so the
            // combo shows the changes. The category, manufacturer and out-of-order type handlers
            // below follow the same pattern.
            ProductTypeForm dlg = new ProductTypeForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                leasingProductTypeTableAdapter.Fill(leasingProductDataSet.LeasingProductType);
            }
        }

        private void categoryLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LeasingCategoryForm dlg = new LeasingCategoryForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                leasingCategoryTableAdapter.Fill(leasingProductDataSet.LeasingCategory);
            }
        }

        private void manufacturerLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManufacturerForm dlg = new ManufacturerForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                leasingManufacturerTableAdapter.Fill(leasingProductDataSet.LeasingManufacturer);
            }
        }

        private void outOrderTypeBtn_Click(object sender, EventArgs e)
        {
            OutOrderTypeForm dlg = new OutOrderTypeForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                leasingOutOrderTypeTableAdapter.Fill(leasingProductDataSet.LeasingOutOrderType);
            }
        }

        private void formManager_FormChangeLog(object sender, EventArgs e)
        {
            // Shows the stored change log for this product, looked up by its AvatarId.
            ChangeLog.ShowRecordChangeLog(lpRow.AvatarId, this);
        }

        private void relatedGrid_LookupCommand(object sender, EventArgs e)
        {
            
        }

        private void selectProductBtn_Click(object sender, EventArgs e)
        {
            SelectRelatedProduct dialog = new SelectRelatedProduct();
            if (dialog.SafeShowDialog() == DialogResult.OK)
            {
                // A related row is added only for a positive selected Id. It goes into the dataset
                // as an Added row and is saved by UpdateAll in its final pass.
                if (dialog.Id > 0)
                {
                    LeasingProductDataSet.LeasingRelatedProductRow newRelatedRow = leasingProductDataSet.LeasingRelatedProduct.NewLeasingRelatedProductRow();
                    newRelatedRow.ProductId = lpRow.Id;
                    newRelatedRow.RelatedId = dialog.Id;
                    leasingProductDataSet.LeasingRelatedProduct.AddLeasingRelatedProductRow(newRelatedRow);
                }
                // The name column is unbound, so the chosen name is written into every grid row
                // whose RelatedId matches the selected Id.
                for (int fi = 0; fi < relatedBrowser.Rows.Count; fi++)
                {
                    if(dialog.Id == (int)relatedBrowser.Rows[fi].Cells[relatedIdColumn.Index].Value)
                    {
                        relatedBrowser.Rows[fi].Cells[relatedNameColumn.Index].Value = dialog.RelatedName;
                    }
                }
            }
        }

        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            if (relatedBrowser.CurrentRow == null)
                return;
            // Finds the dataset row whose Id matches the grid's current row, deletes it and stops
            // at the first match. Rows already marked Deleted are skipped, because their current
            // values cannot be read.
            for (int fi = 0; fi < leasingProductDataSet.LeasingRelatedProduct.Rows.Count; fi++)
            {
                if (leasingProductDataSet.LeasingRelatedProduct.Rows[fi].RowState == DataRowState.Deleted)
                    continue;
                if ((int)leasingProductDataSet.LeasingRelatedProduct.Rows[fi][leasingProductDataSet.LeasingRelatedProduct.IdColumn] ==
                    (int)relatedBrowser.CurrentRow.Cells[idrelatedColumn.Index].Value)
                {
                    LeasingProductDataSet.LeasingRelatedProductRow row =
                        (LeasingProductDataSet.LeasingRelatedProductRow)leasingProductDataSet.LeasingRelatedProduct.Rows[fi];
                    // Deleting a row that was loaded from the database marks it Deleted, so
                    // UpdateAll removes it in its first pass. A row added in this session is
                    // simply dropped from the table.
                    row.Delete();
                    break;
                }
            }
        }
    }
}
