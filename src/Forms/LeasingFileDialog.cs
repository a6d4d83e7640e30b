/*
 * Edits one LeasingFile row in a modal dialog. On load it reads the row by id into the controls,
 * and on OK it writes them back with UPDATE, or with INSERT when the id is not positive. Each step
 * opens its own connection from ConnectionManager and disposes it at once. The dialog closes with
 * OK only after a successful write; a failure shows its message and leaves the dialog open.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Db;

namespace Leasing.Forms
{
    /// <summary>
    /// Bérlet ügylet állomány (sorszámozási sorozat) rögzítése/módosítása: a sorszám
    /// Előtag-Sorszám/Évszám alakú, a sorszám Számjegyek számú.
    /// </summary>
    public partial class LeasingFileDialog : Form
    {
        /// <summary>
        /// Zero or less means a new file; both Load and OK test this field.
        /// </summary>
        private int mId = 0;

        /// <param name="id">állomány azonosító (0: új állomány)</param>
        public LeasingFileDialog(int id)
        {
            InitializeComponent();
            mId = id;
        }

        private void LeasingFileDialog_Load(object sender, EventArgs e)
        {
            // The year is set before the early return, so a new file, and an existing one with a
            // null YearNum, starts from the current year.
            yearNumEdit.Value = DateTime.Today.Year;
            if (mId < 1) return;

            using (SqlConnection cn = ConnectionManager.GetSqlConnection())
            {
                using (SqlCommand cmd = new SqlCommand("SELECT Name, VoucherSign, Digits, YearNum, CurrentCounter FROM LeasingFile WHERE (Id = @Id)", cn))
                {
                    cmd.Parameters.AddWithValue("@Id", mId);
                    cn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // If no row has this id, the controls keep their defaults.
                        if (reader.Read())
                        {
                            nameTextBox.Text = reader["Name"].ToString();
                            voucherSignTextBox.Text = reader["VoucherSign"].ToString();
                            digitsEdit.Value = Convert.ToDecimal(reader["Digits"]);
                            if (reader["YearNum"] != DBNull.Value) yearNumEdit.Value = Convert.ToDecimal(reader["YearNum"]);
                            currentCounterEdit.Value = Convert.ToDecimal(reader["CurrentCounter"]);
                        }
                    }
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // The name is checked after trimming, so a name of blanks alone is rejected and focus
            // returns to the box.
            if (nameTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "A megnevezés kitöltése kötelező!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nameTextBox.Select();
                return;
            }
            try
            {
                using (SqlConnection cn = ConnectionManager.GetSqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        if (mId > 0)
                        {
                            cmd.CommandText = "UPDATE LeasingFile SET Name = @Name, VoucherSign = @VoucherSign, Digits = @Digits, YearNum = @YearNum, CurrentCounter = @CurrentCounter WHERE (Id = @Id)";
                            // @Id is added only for UPDATE; the other five parameters are shared
                            // by both statements.
                            cmd.Parameters.AddWithValue("@Id", mId);
                        }
                        else
                        {
                            cmd.CommandText = "INSERT INTO LeasingFile (Name, VoucherSign, Digits, YearNum, CurrentCounter) VALUES (@Name, @VoucherSign, @Digits, @YearNum, @CurrentCounter)";
                        }
                        cmd.Parameters.AddWithValue("@Name", nameTextBox.Text.Trim());
                        cmd.Parameters.AddWithValue("@VoucherSign", voucherSignTextBox.Text.Trim());
                        // The up-down values are decimals, so they are cast to int for the integer
                        // columns.
                        cmd.Parameters.AddWithValue("@Digits", (int)digitsEdit.Value);
                        cmd.Parameters.AddWithValue("@YearNum", (int)yearNumEdit.Value);
                        cmd.Parameters.AddWithValue("@CurrentCounter", (int)currentCounterEdit.Value);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Returning here skips setting DialogResult, so the dialog stays open for another
                // try.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
