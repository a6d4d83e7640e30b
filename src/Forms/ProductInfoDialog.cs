/*
 * Lists leasing products on the time-strip dialog and adds a product type combo box to the base
 * filter panel. On Load, the combo is bound to the product types plus a leading row with Id 0 that
 * stands for all types. LoadItems reads the selected Id and queries the products of that type, or
 * all products when the Id is 0. Changing the selection refills the items and then shows the time
 * strips again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Leasing.Forms
{
    /// <summary>
    /// Termék adatok: a (típus szerint szűrt) termékek foglaltsága idővonalon
    /// </summary>
    public class ProductInfoDialog : TimeStripDialog
    {
        private Label productTypeLabel;
        private ComboBox productTypeCombo;

        public ProductInfoDialog()
            : base("Termék adatok", true, false)
        {
            Name = "ProductInfoDialog";
            this.productTypeLabel = new Label();
            this.productTypeCombo = new ComboBox();
            this.productTypeLabel.AutoSize = true;
            this.productTypeLabel.Location = new Point(310, 11);
            this.productTypeLabel.Name = "productTypeLabel";
            this.productTypeLabel.Text = "Típus:";
            this.productTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.productTypeCombo.Location = new Point(350, 8);
            this.productTypeCombo.Name = "productTypeCombo";
            this.productTypeCombo.Size = new Size(200, 21);
            this.filterPanel.Controls.Add(this.productTypeLabel);
            this.filterPanel.Controls.Add(this.productTypeCombo);
            this.Load += new EventHandler(this.ProductInfoDialog_Load);
        }

        private void ProductInfoDialog_Load(object sender, EventArgs e)
        {
            // Az első sor (0) az összes típus
            DataTable types = Query("SELECT Id, Name FROM LeasingProductType ORDER BY Name");
            DataRow all = types.NewRow();
            // Id 0 is the value the LoadItems query treats as "no type filter" through (@TypeId =
            // 0 OR ...).
            all["Id"] = 0;
            all["Name"] = "(összes típus)";
            types.Rows.InsertAt(all, 0);
            productTypeCombo.DisplayMember = "Name";
            productTypeCombo.ValueMember = "Id";
            productTypeCombo.DataSource = types;
            // Subscribed only after DataSource is set, so the selection change caused by binding
            // does not trigger a refill during Load.
            productTypeCombo.SelectedIndexChanged += new EventHandler(this.productTypeCombo_SelectedIndexChanged);
        }

        protected override DataTable LoadItems()
        {
            // Before the combo is bound, SelectedValue is not an int, so typeId falls back to 0
            // and all products are listed.
            int typeId = productTypeCombo.SelectedValue is int ? (int)productTypeCombo.SelectedValue : 0;
            DataTable table = Query("SELECT Id, Name, Identifier FROM LeasingProduct WHERE (@TypeId = 0 OR LeasingProductTypeId = @TypeId) ORDER BY Name",
                "@TypeId", typeId);
            // Appends a non-empty Identifier to the display name; for example, Name "Drill" with
            // Identifier "D12" becomes "Drill (D12)". The query sorted on the plain name, before
            // the suffix was added.
            foreach (DataRow row in table.Rows)
                if (!row.IsNull("Identifier") && row["Identifier"].ToString().Length > 0)
                    row["Name"] = row["Name"] + " (" + row["Identifier"] + ")";
            return table;
        }

        private void productTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ItemsRefill();
            ShowTimeStrips();
        }
    }
}
