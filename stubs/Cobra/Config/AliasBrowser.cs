// Stand-in for the maker's framework (Cobra): the database alias list ("Adatbázis beállítások").
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;

namespace Cobra.Config
{
    public class AliasBrowser : Form
    {
        private DataGridView aliasGrid;
        private Button testButton;
        private Button saveButton;
        private Button closeButton;

        public AliasBrowser()
        {
            Name = "AliasBrowser";
            Text = "Adatbázis beállítások";
            ClientSize = new Size(760, 300);
            StartPosition = FormStartPosition.CenterParent;

            aliasGrid = new DataGridView();
            aliasGrid.Name = "aliasGrid";
            aliasGrid.Dock = DockStyle.Fill;
            aliasGrid.AutoGenerateColumns = true;
            aliasGrid.DataSource = AppConfig.Aliases;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            closeButton = AddButton(buttons, "closeButton", "Bezár");
            saveButton = AddButton(buttons, "saveButton", "Mentés");
            testButton = AddButton(buttons, "testButton", "Kapcsolat teszt");
            closeButton.Click += delegate { Close(); };
            saveButton.Click += SaveButton_Click;
            testButton.Click += TestButton_Click;

            Controls.Add(aliasGrid);
            Controls.Add(buttons);
        }

        private static Button AddButton(Control parent, string name, string text)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.AutoSize = true;
            parent.Controls.Add(b);
            return b;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                aliasGrid.EndEdit();
                BindingContext[AppConfig.Aliases].EndCurrentEdit();
                AppConfig.Save();
                CMessageBox.Success(this, "Az adatbázis beállítások mentve.");
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            DataRowView view = aliasGrid.CurrentRow == null ? null : aliasGrid.CurrentRow.DataBoundItem as DataRowView;
            if (view == null) return;
            try
            {
                aliasGrid.EndEdit();
                using (SqlConnection connection = new SqlConnection(AppConfig.GetConnectionString(view.Row)))
                    connection.Open();
                CMessageBox.Success(this, "A kapcsolat rendben.");
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }
    }
}
