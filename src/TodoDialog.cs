using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Conto.Login;
using Cobra.Db;

namespace Leasing
{
    /// <summary>
    /// Teendő rögzítése/módosítása egy termékhez vagy ügylethez (SrcAvatarId); új határidővel
    /// (IsNewDeadline) a teendő lezárul és új, nyitott teendő jön létre az új határidővel.
    /// </summary>
    public partial class TodoDialog : Form
    {
        private int mOwnerId = 0;
        private int mAvatarId = 0;
        private int mTodoId = 0;
        private bool mIsNewDeadline = false;
        private DataTable userTable = new DataTable();

        /// <summary>
        /// Meglévő teendő (a frame teendő listájából)
        /// </summary>
        public TodoDialog(int todoId)
            : this(0, 0, todoId)
        {
        }

        /// <param name="ownerId">termék vagy ügylet azonosító</param>
        /// <param name="avatarId">a termék/ügylet Avatar azonosítója</param>
        /// <param name="todoId">teendő azonosító (0: új teendő)</param>
        public TodoDialog(int ownerId, int avatarId, int todoId)
        {
            InitializeComponent();
            mOwnerId = ownerId;
            mAvatarId = avatarId;
            mTodoId = todoId;
        }

        /// <summary>
        /// Lezárás új határidővel
        /// </summary>
        public bool IsNewDeadline
        {
            get { return mIsNewDeadline; }
            set { mIsNewDeadline = value; }
        }

        private void TodoDialog_Load(object sender, EventArgs e)
        {
            using (SqlConnection cn = ConnectionManager.GetSqlConnection())
            {
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT Id, ISNULL(FullName, Name) AS FullName FROM ContoUser ORDER BY FullName", cn))
                {
                    da.Fill(userTable);
                }
                userCombo.DisplayMember = "FullName";
                userCombo.ValueMember = "Id";
                userCombo.DataSource = userTable;

                todoDateEdit.Value = DateTime.Today;
                deadlineEdit.Value = DateTime.Today.AddDays(7);
                userCombo.SelectedValue = ContoUser.Id;

                if (mTodoId > 0)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT SrcAvatarId, UserId, TodoDate, Name, Deadline, IsClosed, Note FROM LeasingTodo WHERE (Id = @Id)", cn))
                    {
                        cmd.Parameters.AddWithValue("@Id", mTodoId);
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                mAvatarId = Convert.ToInt32(reader["SrcAvatarId"]);
                                if (reader["UserId"] != DBNull.Value) userCombo.SelectedValue = Convert.ToInt32(reader["UserId"]);
                                else userCombo.SelectedIndex = -1;
                                if (reader["TodoDate"] != DBNull.Value) todoDateEdit.Value = (DateTime)reader["TodoDate"];
                                nameTextBox.Text = reader["Name"].ToString();
                                if (reader["Deadline"] != DBNull.Value) deadlineEdit.Value = (DateTime)reader["Deadline"];
                                isClosedCheckBox.Checked = Convert.ToBoolean(reader["IsClosed"]);
                                noteTextBox.Text = reader["Note"].ToString();
                            }
                        }
                    }
                }
            }

            // Runs after the stored row is loaded, so these overrides win; name, user, deadline
            // and note are kept for editing.
            if (mIsNewDeadline)
            {
                // A régi teendő lezárul, az új a mai naptól az új határidőig tart
                Text = "Teendő lezárása új határidővel";
                todoDateEdit.Value = DateTime.Today;
                isClosedCheckBox.Checked = false;
                isClosedCheckBox.Enabled = false;
                deadlineEdit.Select();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected, matching the trimmed value Save stores.
            if (nameTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "A megnevezés kitöltése kötelező!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nameTextBox.Select();
                return;
            }
            try
            {
                Save();
            }
            catch (Exception ex)
            {
                // A failed save keeps the dialog open with the error shown, and DialogResult stays
                // unset.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void Save()
        {
            using (SqlConnection cn = ConnectionManager.GetSqlConnection())
            {
                cn.Open();
                SqlTransaction tr = cn.BeginTransaction();
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.Transaction = tr;
                        // The old row is only marked closed. Parameters are then cleared so the
                        // insert below builds its own set.
                        if (mTodoId > 0 && mIsNewDeadline)
                        {
                            cmd.CommandText = "UPDATE LeasingTodo SET IsClosed = 1 WHERE (Id = @Id)";
                            cmd.Parameters.AddWithValue("@Id", mTodoId);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        if (mTodoId > 0 && !mIsNewDeadline)
                        {
                            cmd.CommandText = "UPDATE LeasingTodo SET UserId = @UserId, TodoDate = @TodoDate, Name = @Name, Deadline = @Deadline, IsClosed = @IsClosed, Note = @Note WHERE (Id = @Id)";
                            cmd.Parameters.AddWithValue("@Id", mTodoId);
                        }
                        else
                        {
                            cmd.CommandText = "INSERT INTO LeasingTodo (SrcAvatarId, UserId, TodoDate, Name, Deadline, IsClosed, Note) VALUES (@SrcAvatarId, @UserId, @TodoDate, @Name, @Deadline, @IsClosed, @Note)";
                            cmd.Parameters.AddWithValue("@SrcAvatarId", mAvatarId);
                        }
                        // An empty selection gives null, which is sent as DBNull.
                        cmd.Parameters.AddWithValue("@UserId", userCombo.SelectedValue ?? (object)DBNull.Value);
                        // Only the date part is stored.
                        cmd.Parameters.AddWithValue("@TodoDate", todoDateEdit.Value.Date);
                        cmd.Parameters.AddWithValue("@Name", nameTextBox.Text.Trim());
                        cmd.Parameters.AddWithValue("@Deadline", deadlineEdit.Value.Date);
                        cmd.Parameters.AddWithValue("@IsClosed", isClosedCheckBox.Checked);
                        cmd.Parameters.AddWithValue("@Note", noteTextBox.Text);
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                catch
                {
                    // Rolls back both statements and rethrows so okBtn_Click can show the message.
                    tr.Rollback();
                    throw;
                }
            }
        }
    }
}
