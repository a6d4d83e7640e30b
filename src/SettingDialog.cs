/*
 * Keeps all of this dialog's settings as one XML text, schema included, in the single PluginParam
 * row keyed by guid. On load the lookup tables are filled, then that row is either created with
 * defaults or its text is read back into settingParamDataSet. The designer binds the controls to
 * that data set's ParamTable and PriceMultiplier rows, which cRow and mRow hold for the handlers.
 * The color and logo handlers write into cRow directly. AcceptChanges then serializes the whole
 * data set back into the row and saves it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Cobra.Base;
using Cobra.Util;
using Cobra.Custom;

namespace Leasing
{
	public partial class SettingDialog : DialogBase
	{
        /// <summary>
        /// Key of the PluginParam row that holds this dialog's settings; it is both the filter when
        /// loading and the Id of a newly created row.
        /// </summary>
        Guid guid = new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56");
        
        /// <summary>
        /// Current ParamTable and PriceMultiplier rows; Load sets both, and Shown and the handlers
        /// read cRow without a null check, so they rely on Load having run first.
        /// </summary>
        private SettingParamDataSet.ParamTableRow cRow = null;
        private SettingParamDataSet.PriceMultiplierRow mRow = null;

		public SettingDialog() 
		{
            InitializeComponent();
            SetConnection();
            ToolTip ttip = new ToolTip();
            // Adding each panel to this container gives it a site, so the panel's Container
            // property is non-null and the tooltip can be added through it.
            System.ComponentModel.Container container = new System.ComponentModel.Container();
            container.Add(engagedColorPanel);
            engagedColorPanel.Container.Add(ttip);
            ttip.SetToolTip(engagedColorPanel, "Színválasztás dupla egérkattintással");
            container.Add(orderedColorPanel);
            orderedColorPanel.Container.Add(ttip);
            ttip.SetToolTip(orderedColorPanel, "Színválasztás dupla egérkattintással");
        }

        private void SettingDialog_Load(object sender, EventArgs e)
        {
            taxTableAdapter.Fill(settingDataSet.Tax);
            invoiceFileTableAdapter.Fill(settingDataSet.InvoiceFile);
            currencyTableAdapter.Fill(settingDataSet.Currency);
            channelTableAdapter.Fill(settingDataSet.Channel);
            extraDataTableAdapter.Fill(settingDataSet.ExtraData);
            // Only rows for guid are loaded; an empty result means nothing has been stored yet.
            pluginParamTableAdapter.Fill(settingDataSet.PluginParam, guid);

            if (settingDataSet.PluginParam.Rows.Count == 0)
            {
                SettingDataSet.PluginParamRow row = (SettingDataSet.PluginParamRow)settingDataSet.PluginParam.NewRow();
                row.Id = guid;
                // The empty text is only a placeholder: UpdateAll below overwrites it with the
                // serialized defaults.
                row.Value = "";
                settingDataSet.PluginParam.Rows.Add(row);

                cRow = settingParamDataSet.ParamTable.NewParamTableRow();
                cRow.EngagedColor = Color.Yellow.ToArgb();
                cRow.OrderedColor = Color.Gray.ToArgb();
                cRow.Deviza = "EUR";
                cRow.IsLog = false;
                cRow.InUseColor = Color.Red.ToArgb();
                settingParamDataSet.ParamTable.AddParamTableRow(cRow);

                mRow = settingParamDataSet.PriceMultiplier.NewPriceMultiplierRow();
                mRow.Day2 = 2;
                mRow.Day3 = 3;
                mRow.Day4 = 4;
                mRow.Day5 = 5;
                mRow.Day6 = 6;
                mRow.Day7 = 7;
                mRow.Day8 = 8;
                mRow.Day9 = 9;
                mRow.Day10 = 10;
                settingParamDataSet.PriceMultiplier.AddPriceMultiplierRow(mRow);
                // The defaults are saved at once, so the row exists in storage before the user
                // changes anything.
                UpdateAll();
            }
            else
            {
                try
                {
                    // Rows[0] assumes the row read by Fill is the one for guid.
                    PluginParam.ReadXml(settingParamDataSet, (string)settingDataSet.PluginParam.Rows[0]["Value"]);
                    // If the stored text yields no rows, this indexing throws and the catch below
                    // runs with cRow or mRow still null.
                    cRow = (SettingParamDataSet.ParamTableRow)settingParamDataSet.ParamTable.Rows[0];
                    mRow = (SettingParamDataSet.PriceMultiplierRow)settingParamDataSet.PriceMultiplier.Rows[0];

                    if (!cRow.IsOfferLogoNull())
                    {
                        ImageConverter converter = new ImageConverter();
                        // Turns the bytes stored by ImageFillBtn_Click back into an image; without
                        // a stored logo the designer's built-in one stays.
                        picturePanel.BackgroundImage = (Image)converter.ConvertFrom(cRow.OfferLogo);
                        picturePanel.BackgroundImageLayout = ImageLayout.Center; 
                    }
                }
                catch (System.Exception ex) 
                {
                    CMessageBox.Warning(this, ex.Message);
                    // An unreadable stored value leaves no rows: the dialog starts from new rows with
                    // the defaults of an empty store, which OK then stores in place of that value.
                    if (mRow == null)
                    {
                        // Drops any rows that were partly read before the failure, so the new rows
                        // are the only ones indexed as Rows[0].
                        settingParamDataSet.Clear();
                        cRow = settingParamDataSet.ParamTable.NewParamTableRow();
                        cRow.EngagedColor = Color.Yellow.ToArgb();
                        cRow.OrderedColor = Color.Gray.ToArgb();
                        cRow.Deviza = "EUR";
                        cRow.IsLog = false;
                        cRow.InUseColor = Color.Red.ToArgb();
                        settingParamDataSet.ParamTable.AddParamTableRow(cRow);

                        mRow = settingParamDataSet.PriceMultiplier.NewPriceMultiplierRow();
                        // Sets Day2..Day10 to their own day count, e.g. Day7 = 7, the same
                        // defaults as an empty store.
                        for (int day = 2; day <= 10; day++)
                            mRow["Day" + day] = day;
                        settingParamDataSet.PriceMultiplier.AddPriceMultiplierRow(mRow);
                    }
                }
            }

            // A list whose id is not stored yet shows its first entry, but under Mono nothing is
            // selected, so OK would not store it; selecting that entry stores what is shown.
            foreach (ComboBox combo in new ComboBox[] { invoiceFileCombo, taxCombo, EmailChannelCombo, SmsChannelCombo, partnerDiscountCombo })
                if (combo.SelectedIndex == -1 && combo.Items.Count > 0)
                    combo.SelectedIndex = 0;
    }

        private void SettingDialog_Shown(object sender, EventArgs e)
        {
            // Colors are stored as ARGB ints, e.g. Yellow is 0xFFFFFF00, i.e. -256; these replace
            // the designer's panel colors.
            engagedColorPanel.BackColor = Color.FromArgb( cRow.EngagedColor);
            orderedColorPanel.BackColor = Color.FromArgb( cRow.OrderedColor);
            inUsedPanel.BackColor = Color.FromArgb(cRow.InUseColor);
        }

        protected override void AcceptChanges()
        {
            // Every edit lives in settingParamDataSet, so saving means re-serializing all of it.
            UpdateAll();
        }

        private void UpdateAll()
        {
            System.IO.StringWriter tr = new System.IO.StringWriter();
            // WriteSchema keeps the schema in the text, so reading it back rebuilds the column
            // types.
            settingParamDataSet.WriteXml(tr, System.Data.XmlWriteMode.WriteSchema);
            // The serialized data set becomes the Value of the single PluginParam row; Update then
            // inserts or updates it.
            settingDataSet.PluginParam.Rows[0]["Value"] = tr;
            pluginParamTableAdapter.Update(settingDataSet.PluginParam);
        }

        protected override void RejectChanges()
        {
            // Only settingDataSet is reverted; changes made to cRow and mRow in
            // settingParamDataSet remain.
            settingDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // Reports changes on every call, whatever was edited.
            return true;
        }

        /// <summary>
        /// The chosen color goes into cRow at once but reaches storage only when AcceptChanges runs
        /// UpdateAll; a cancelled picker changes nothing.
        /// </summary>
        private void engagedColorPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using (ColorDialog colorDlg = new ColorDialog())
            {
                colorDlg.Color = Color.FromArgb(cRow.EngagedColor);
                if (colorDlg.ShowDialog() == DialogResult.OK)
                {
                    cRow.EngagedColor = colorDlg.Color.ToArgb();
                    engagedColorPanel.BackColor = colorDlg.Color;
                }
            }
        }

        /// <summary>
        /// Same flow as the engaged color, for OrderedColor.
        /// </summary>
        private void orderedColorPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using (ColorDialog colorDlg = new ColorDialog())
            {
                colorDlg.Color = Color.FromArgb(cRow.OrderedColor);
                if (colorDlg.ShowDialog() == DialogResult.OK)
                {
                    cRow.OrderedColor = colorDlg.Color.ToArgb();
                    orderedColorPanel.BackColor = colorDlg.Color;
                }
            }
        }

        /// <summary>
        /// Same flow as the engaged color, for InUseColor.
        /// </summary>
        private void inUsedPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using (ColorDialog colorDlg = new ColorDialog())
            {
                colorDlg.Color = Color.FromArgb(cRow.InUseColor);
                if (colorDlg.ShowDialog() == DialogResult.OK)
                {
                    cRow.InUseColor = colorDlg.Color.ToArgb();
                    inUsedPanel.BackColor = colorDlg.Color;
                }
            }
        }

        private void ImageFillBtn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|JPEG Files (*.jpeg)|*.jpeg|GIF Files (*.gif)|*.gif";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Image img = Image.FromFile(openFileDialog1.FileName);

                    int trueWidth = img.Size.Width;
                    int trueHeight = img.Size.Height;
                    // The image is scaled to 60 pixels high keeping its aspect ratio, with integer
                    // division: 120x80 gives 60*120/80 = 90, so 90x60.
                    Size size = new Size(60 * trueWidth / trueHeight, 60);
                    Image original = img;
                    img = new Bitmap(original, size);
                    // The image read from the file is released, so the file is not kept locked.
                    original.Dispose();

                    ImageConverter converter = new ImageConverter();
                    // The scaled image is stored as bytes in cRow.OfferLogo, the form that Load
                    // converts back to an image.
                    cRow.OfferLogo = (byte[])converter.ConvertTo(img, typeof(byte[]));
                    picturePanel.BackgroundImage = img;
                    picturePanel.BackgroundImageLayout = ImageLayout.Center;
                }
            }
        }

        private void ImageDeleteBtn_Click(object sender, EventArgs e)
        {
            // The default button is the second one, No, so only an explicit Yes deletes.
            if (CMessageBox.Show(this, "Művelet indulhat?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, string.Empty) == DialogResult.No)
                return;
            
            if (!cRow.IsOfferLogoNull())
                cRow.SetOfferLogoNull();

            // The built-in logo is shown again while the row itself holds no logo.
            picturePanel.BackgroundImage = Properties.Resources.logo_60x60;
        }
    }
}
