// Stand-in for the maker's framework (Cobra): the login dialog (user name and password).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Conto.Login
{
    public class LoginDialog : Form
    {
        private static string lastName = string.Empty;
        private TextBox nameTextBox;
        private TextBox passwordTextBox;
        private Button okButton;
        private Button cancelButton;

        public LoginDialog()
        {
            Name = "LoginDialog";
            Text = "Bejelentkezés";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 120);

            nameTextBox = AddField("nameLabel", "Felhasználó:", "nameTextBox", 15);
            passwordTextBox = AddField("passwordLabel", "Jelszó:", "passwordTextBox", 45);
            passwordTextBox.UseSystemPasswordChar = true;
            nameTextBox.Text = lastName;

            okButton = AddButton("okButton", "OK", 120, DialogResult.OK);
            cancelButton = AddButton("cancelButton", "Mégsem", 205, DialogResult.Cancel);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ActiveControl = lastName.Length == 0 ? nameTextBox : passwordTextBox;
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
            t.Location = new Point(110, top);
            t.Width = 175;
            Controls.Add(l);
            Controls.Add(t);
            return t;
        }

        private Button AddButton(string name, string text, int left, DialogResult result)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = new Point(left, ClientSize.Height - 35);
            b.DialogResult = result;
            Controls.Add(b);
            return b;
        }

        /// <summary>Asks name and password; false when the user cancelled.</summary>
        public static bool GetLogin(IWin32Window owner, out string loginName, out string password)
        {
            using (LoginDialog dialog = new LoginDialog())
            {
                bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
                loginName = ok ? dialog.nameTextBox.Text.Trim() : string.Empty;
                password = ok ? dialog.passwordTextBox.Text : string.Empty;
                if (ok) lastName = loginName;
                return ok;
            }
        }
    }
}
