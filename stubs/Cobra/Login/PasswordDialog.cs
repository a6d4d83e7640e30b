// Stand-in for the maker's framework (Cobra): password change dialog (forced or own change).
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;

namespace Cobra.Conto.Login
{
    public class PasswordDialog : Form
    {
        private TextBox oldPasswordTextBox;
        private TextBox newPasswordTextBox;
        private TextBox confirmPasswordTextBox;
        private Button okButton;
        private Button cancelButton;

        /// <summary>The old password is asked only on an own change (not when MustLogin forces it).</summary>
        public PasswordDialog()
        {
            bool askOld = ContoUser.LoginState == ContoUser.LoginStates.Regular;
            Name = "PasswordDialog";
            Text = "Jelszó módosítás";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, askOld ? 150 : 120);

            int top = 15;
            if (askOld)
            {
                oldPasswordTextBox = AddField("oldPasswordLabel", "Régi jelszó:", "oldPasswordTextBox", top);
                top += 30;
            }
            newPasswordTextBox = AddField("newPasswordLabel", "Új jelszó:", "newPasswordTextBox", top);
            confirmPasswordTextBox = AddField("confirmPasswordLabel", "Új jelszó újra:", "confirmPasswordTextBox", top + 30);

            okButton = AddButton("okButton", "OK", 140);
            cancelButton = AddButton("cancelButton", "Mégsem", 225);
            cancelButton.DialogResult = DialogResult.Cancel;
            okButton.Click += OkButton_Click;
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private TextBox AddField(string labelName, string label, string name, int top)
        {
            Label l = new Label();
            l.Name = labelName;
            l.Text = label;
            l.Location = new Point(10, top + 3);
            l.AutoSize = true;
            TextBox t = new TextBox();
            t.Name = name;
            t.Location = new Point(130, top);
            t.Width = 175;
            t.UseSystemPasswordChar = true;
            Controls.Add(l);
            Controls.Add(t);
            return t;
        }

        private Button AddButton(string name, string text, int left)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = new Point(left, ClientSize.Height - 35);
            Controls.Add(b);
            return b;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            string message = null;
            if (oldPasswordTextBox != null && !ContoUser.CheckPassword(oldPasswordTextBox.Text))
                message = LocalText.PasswordWrongOld;
            else if (newPasswordTextBox.Text != confirmPasswordTextBox.Text)
                message = LocalText.PasswordMismatch;
            if (message != null)
            {
                CMessageBox.Warning(this, message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>Asks the new password (twice); false when the user cancelled.</summary>
        public static bool GetPassword(IWin32Window owner, out string newPassword)
        {
            using (PasswordDialog dialog = new PasswordDialog())
            {
                bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
                newPassword = ok ? dialog.newPasswordTextBox.Text : string.Empty;
                return ok;
            }
        }
    }
}
