// Stand-in for the maker's framework (Cobra): the database alias list ("Adatbázis beállítások").
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Frame;

namespace Cobra.Config
{
    public class AliasBrowser : Form
    {
        private DataGridView aliasGrid;
        private readonly BindingSource binding = new BindingSource(AppConfig.Aliases, null);

        public AliasBrowser()
        {
            Name = "AliasBrowser";
            Text = "Adatbázis beállítások";
            ClientSize = new Size(760, 300);
            StartPosition = FormStartPosition.CenterParent;

            // new aliases come from the "Új" button, as in the table editors
            aliasGrid = TableEditorForm.NewGrid("grid");
            aliasGrid.AutoGenerateColumns = true;
            aliasGrid.DataSource = binding;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            TableEditorForm.AddButton(buttons, "closeButton", "Bezár", delegate { Close(); });
            TableEditorForm.AddButton(buttons, "saveButton", "Mentés", SaveButton_Click);
            TableEditorForm.AddButton(buttons, "newButton", "Új", delegate { TableEditorForm.NewRow(aliasGrid, binding, AppConfig.Aliases, null, null); });

            Controls.Add(aliasGrid);
            Controls.Add(buttons);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                aliasGrid.EndEdit();
                binding.EndEdit();
                AppConfig.Save();
                CMessageBox.Success(this, "Az adatbázis beállítások mentve.");
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }
    }
}
