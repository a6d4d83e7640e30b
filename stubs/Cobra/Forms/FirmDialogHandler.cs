// Stand-in for the maker's framework (Cobra): the own company data dialog (Firm table, one row:
// name, address, tax number, phone, e-mail, bank account, logo).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Firm
{
    public class FirmDialogHandler : FieldForm
    {
        private int firmId;
        private byte[] logo;
        private readonly PictureBox logoPictureBox;

        public FirmDialogHandler()
        {
            Text = "Saját cég adatok";
            AddField("Name", "Cégnév");
            AddField("Zip", "Irányítószám");
            AddField("City", "Település");
            AddField("Street", "Cím");
            AddField("TaxNumber", "Adószám");
            AddField("Phone", "Telefon");
            AddField("Email", "E-mail");
            AddField("BankAccount", "Bankszámla");
            logoPictureBox = new PictureBox();
            logoPictureBox.Name = "logoPictureBox";
            logoPictureBox.Size = new Size(160, 60);
            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            logoPictureBox.BorderStyle = BorderStyle.FixedSingle;
            AddControl("Logó", logoPictureBox);
            TableEditorForm.AddButton(ButtonPanel, "logoButton", "Logó...", delegate
            {
                using (OpenFileDialog d = new OpenFileDialog())
                {
                    d.Filter = "Képek|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Minden fájl|*.*";
                    if (d.ShowDialog(this) == DialogResult.OK) SetLogo(File.ReadAllBytes(d.FileName));
                }
            });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            try
            {
                DataTable t = FormsDb.Query("SELECT TOP 1 Id, Name, Zip, City, Street, TaxNumber, Phone, Email, BankAccount, Logo FROM Firm ORDER BY Id");
                if (t.Rows.Count == 0) return;
                DataRow r = t.Rows[0];
                firmId = (int)r["Id"];
                foreach (KeyValuePair<string, TextBox> f in Fields) f.Value.Text = FormsDb.Text(r[f.Key]);
                SetLogo(r.IsNull("Logo") ? null : (byte[])r["Logo"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SetLogo(byte[] data)
        {
            logo = data;
            try { logoPictureBox.Image = data == null ? null : Image.FromStream(new MemoryStream(data)); }
            catch (Exception) { logoPictureBox.Image = null; }
        }

        internal override bool SaveFields()
        {
            List<object> p = new List<object>(FieldParameters());
            p.Add("@Logo");
            p.Add(logo == null ? (object)System.Data.SqlTypes.SqlBinary.Null : logo);
            using (SqlConnection cn = FormsDb.Open())
            {
                if (firmId == 0)
                {
                    firmId = FormsDb.Insert(cn, null, "INSERT INTO Firm (Name, Zip, City, Street, TaxNumber, Phone, Email, BankAccount, Logo) "
                        + "VALUES (@Name, @Zip, @City, @Street, @TaxNumber, @Phone, @Email, @BankAccount, @Logo)", p.ToArray());
                }
                else
                {
                    p.Add("@Id");
                    p.Add(firmId);
                    FormsDb.Execute(cn, null, "UPDATE Firm SET Name = @Name, Zip = @Zip, City = @City, Street = @Street, TaxNumber = @TaxNumber, "
                        + "Phone = @Phone, Email = @Email, BankAccount = @BankAccount, Logo = @Logo WHERE Id = @Id", p.ToArray());
                }
            }
            return true;
        }
    }
}
