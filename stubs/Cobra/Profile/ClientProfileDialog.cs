// Stand-in for the maker's framework (Cobra): the handling profile form ("Kezelési beállítások").
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Login;

namespace Cobra.Profile
{
    public class ClientProfileDialog : Form
    {
        private ComboBox languageComboBox;
        private Button okButton;
        private Button cancelButton;

        private class Item
        {
            public string Id;
            public string Name;
            public override string ToString() { return Name; }
        }

        public ClientProfileDialog()
        {
            Name = "ClientProfileDialog";
            Text = "Kezelési beállítások";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 95);

            Label l = new Label();
            l.Name = "languageLabel";
            l.Text = "Nyelv (idegen nyelv):";
            l.Location = new Point(10, 18);
            l.AutoSize = true;
            languageComboBox = new ComboBox();
            languageComboBox.Name = "languageComboBox";
            languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            languageComboBox.Location = new Point(150, 15);
            languageComboBox.Width = 155;
            for (int i = 0; i < ClientProfile.Languages.GetLength(0); i++)
            {
                Item item = new Item { Id = ClientProfile.Languages[i, 0], Name = ClientProfile.Languages[i, 1] };
                languageComboBox.Items.Add(item);
                if (item.Id == ClientProfile.LanguageId) languageComboBox.SelectedItem = item;
            }

            okButton = new Button();
            okButton.Name = "okButton";
            okButton.Text = "OK";
            okButton.Location = new Point(140, 55);
            okButton.Click += OkButton_Click;
            cancelButton = new Button();
            cancelButton.Name = "cancelButton";
            cancelButton.Text = "Mégsem";
            cancelButton.Location = new Point(225, 55);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { l, languageComboBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>Takes the chosen values and stores them in the user's profile.</summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Item item = languageComboBox.SelectedItem as Item;
            if (item != null) ClientProfile.LanguageId = item.Id;
            try
            {
                ContoUser.SaveUserProfile();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }
    }
}
