/*
 * Creates or edits one event row linked to an avatar id, using its own short-lived SQL
 * connections. On load it fills the category combo and, for an existing event, reads the stored
 * date, category and description into the controls. The "..." button opens the category
 * maintenance form and reloads the list afterwards, keeping the current selection. OK requires a
 * description, then runs an UPDATE for an existing id or an INSERT for a new one, and closes only
 * if the command succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Conto.Login;
using Cobra.Db;
using Leasing.Forms;

namespace Leasing
{
    /// <summary>
    /// Esemény rögzítése/módosítása egy termékhez vagy ügylethez (SrcAvatarId).
    /// A státusz váltások a tranzakciójuk Commit-ja után nyitják meg; csak az esemény és az esemény
    /// kategória táblákat használja (saját kapcsolaton).
    /// </summary>
    public partial class EventDialog : Form
    {
        /// <summary>
        /// Used only by the INSERT; when an existing event is loaded it is replaced with the stored
        /// SrcAvatarId.
        /// </summary>
        private int mAvatarId = 0;
        /// <summary>
        /// A value greater than zero means edit that row; zero or less means create a new one.
        /// </summary>
        private int mEventId = 0;
        private DataTable categoryTable = new DataTable();

        /// <param name="avatarId">a termék/ügylet Avatar azonosítója</param>
        /// <param name="eventId">esemény azonosító (0: új esemény)</param>
        public EventDialog(int avatarId, int eventId)
        {
            InitializeComponent();
            mAvatarId = avatarId;
            mEventId = eventId;
        }

        private void EventDialog_Load(object sender, EventArgs e)
        {
            // The current time is the default, and a loaded event overwrites it.
            eventDateEdit.Value = DateTime.Now;
            // Categories must be in the combo before a stored category id is assigned to
            // SelectedValue.
            CategoryRefill(null);

            if (mEventId > 0)
            {
                using (SqlConnection cn = ConnectionManager.GetSqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT SrcAvatarId, EventDate, LeasingEventCategoryId, Description FROM LeasingEvent WHERE (Id = @Id)", cn))
                    {
                        cmd.Parameters.AddWithValue("@Id", mEventId);
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // If no row matches, the controls keep their defaults.
                            if (reader.Read())
                            {
                                mAvatarId = Convert.ToInt32(reader["SrcAvatarId"]);
                                eventDateEdit.Value = (DateTime)reader["EventDate"];
                                // A NULL category leaves the combo with no selection, as set by
                                // CategoryRefill.
                                if (reader["LeasingEventCategoryId"] != DBNull.Value) categoryCombo.SelectedValue = Convert.ToInt32(reader["LeasingEventCategoryId"]);
                                descriptionTextBox.Text = reader["Description"].ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Esemény kategóriák betöltése (a kiválasztott megmarad)
        /// </summary>
        private void CategoryRefill(object selected)
        {
            // Clearing first stops a reload from duplicating the rows.
            categoryTable.Clear();
            // Fill opens and closes the given connection itself.
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT Id, Name FROM LeasingEventCategory ORDER BY Name", ConnectionManager.GetSqlConnection()))
            {
                da.Fill(categoryTable);
            }
            categoryCombo.DisplayMember = "Name";
            categoryCombo.ValueMember = "Id";
            categoryCombo.DataSource = categoryTable;
            // With no previous selection, the combo is explicitly left empty instead of selecting
            // the first category.
            if (selected != null)
                categoryCombo.SelectedValue = selected;
            else
                categoryCombo.SelectedIndex = -1;
        }

        private void categoryBtn_Click(object sender, EventArgs e)
        {
            using (CategoryForm form = new CategoryForm())
            {
                // The list is reloaded only when the category form was closed with OK.
                if (form.ShowDialog(this) == DialogResult.OK)
                    CategoryRefill(categoryCombo.SelectedValue);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // A description containing only whitespace is rejected, and focus returns to the text
            // box.
            if (descriptionTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "A leírás kitöltése kötelező!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                descriptionTextBox.Select();
                return;
            }
            try
            {
                using (SqlConnection cn = ConnectionManager.GetSqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        // An update leaves SrcAvatarId and UserId as stored. An insert marks the
                        // row as not generated and records the logged-in user.
                        if (mEventId > 0)
                        {
                            cmd.CommandText = "UPDATE LeasingEvent SET EventDate = @EventDate, LeasingEventCategoryId = @CategoryId, Description = @Description WHERE (Id = @Id)";
                            cmd.Parameters.AddWithValue("@Id", mEventId);
                        }
                        else
                        {
                            cmd.CommandText = "INSERT INTO LeasingEvent (SrcAvatarId, EventDate, LeasingEventCategoryId, Description, IsGenerated, UserId) VALUES (@SrcAvatarId, @EventDate, @CategoryId, @Description, 0, @UserId)";
                            cmd.Parameters.AddWithValue("@SrcAvatarId", mAvatarId);
                            cmd.Parameters.AddWithValue("@UserId", ContoUser.Id);
                        }
                        cmd.Parameters.AddWithValue("@EventDate", eventDateEdit.Value);
                        // With no category selected, SelectedValue is null and the column is saved
                        // as NULL.
                        cmd.Parameters.AddWithValue("@CategoryId", categoryCombo.SelectedValue ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@Description", descriptionTextBox.Text);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open so the user can retry.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
