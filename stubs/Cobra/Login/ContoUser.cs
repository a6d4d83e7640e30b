// Stand-in for the maker's framework (Cobra): the logged-in program user (table ContoUser).
using System;
using System.Data.SqlClient;
using Cobra.Conto.Data;
using Cobra.Db;
using Cobra.Profile;

namespace Cobra.Conto.Login
{
    public static class ContoUser
    {
        public enum LoginStates { NotLogged, Regular, MustLogin }

        /// <summary>0 = valid; any other value names the broken rule.</summary>
        public enum PasswordValidity { Valid = 0, Empty = 1, TooShort = 2, SameAsOld = 3 }

        /// <summary>Failed Login(name, password) calls after which it returns 1.</summary>
        public const int MaxTryCount = 3;
        public const int MinPasswordLength = 4;
        /// <summary>The user the no-argument Login() signs in.</summary>
        public const string BatchUserName = "batch";

        private static int failedTries;
        private static string password;
        private static string favorites;

        public static int Id { get; private set; }
        public static string Name { get; private set; }
        public static string FullName { get; private set; }
        public static bool ConfirmExit { get; set; }
        public static int TaxYearId { get; set; }
        public static LoginStates LoginState { get; private set; }

        /// <summary>The user's favorites as XML (a &lt;Favorites/&gt; root when empty).</summary>
        public static string Favorites
        {
            get { return string.IsNullOrEmpty(favorites) ? "<Favorites/>" : favorites; }
            set { favorites = value; }
        }

        /// <summary>
        /// Program login of the "batch" user: 0 success, 1 try count reached, 2 unknown user,
        /// 3 locked user. The framework tables are created first on a new database.
        /// </summary>
        public static int Login()
        {
            return DoLogin(BatchUserName, null, false);
        }

        /// <summary>
        /// Login with name and password: 0 success, 2 unknown user or wrong password, 1 when this
        /// was the MaxTryCount-th failure, 3 locked (inactive) user.
        /// </summary>
        public static int Login(string name, string password)
        {
            return DoLogin(name, password ?? string.Empty, true);
        }

        private static int DoLogin(string name, string pwd, bool checkPassword)
        {
            Id = 0;
            LoginState = LoginStates.NotLogged;
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                UpdateDatabase.EnsureDatabase(connection);
                using (SqlCommand cmd = new SqlCommand("SELECT Id, Name, FullName, Password, MustChangePassword, ConfirmExit, Favorites, TaxYearId, Profile, IsActive FROM ContoUser WHERE Name = @Name", connection))
                {
                    cmd.Parameters.AddWithValue("@Name", name ?? string.Empty);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        string stored = null;
                        bool found = r.Read();
                        if (found) stored = r.IsDBNull(3) ? string.Empty : r.GetString(3);
                        if (!found || (checkPassword && stored != pwd))
                        {
                            if (!checkPassword) return 2;
                            if (++failedTries < MaxTryCount) return 2;
                            failedTries = 0;
                            return 1;
                        }
                        if (!Convert.ToBoolean(r["IsActive"])) return 3;

                        failedTries = 0;
                        password = stored;
                        Id = Convert.ToInt32(r["Id"]);
                        Name = r.GetString(1);
                        FullName = r.IsDBNull(2) ? Name : r.GetString(2);
                        ConfirmExit = Convert.ToBoolean(r["ConfirmExit"]);
                        favorites = r.IsDBNull(6) ? null : r.GetString(6);
                        TaxYearId = r.IsDBNull(7) ? DateTime.Today.Year : Convert.ToInt32(r["TaxYearId"]);
                        Globals.CurrentTaxYearId = TaxYearId;
                        ClientProfile.FromXml(r.IsDBNull(8) ? null : r.GetString(8));
                        LoginState = Convert.ToBoolean(r["MustChangePassword"]) || stored.Length == 0 ? LoginStates.MustLogin : LoginStates.Regular;
                        return 0;
                    }
                }
            }
        }

        /// <summary>True when the text is the logged-in user's password.</summary>
        public static bool CheckPassword(string text)
        {
            return Id != 0 && (password ?? string.Empty) == (text ?? string.Empty);
        }

        /// <summary>Sets the logged-in user's password when it is valid; it then ends MustLogin.</summary>
        public static PasswordValidity SetPassword(string newPassword)
        {
            if (string.IsNullOrEmpty(newPassword)) return PasswordValidity.Empty;
            if (newPassword.Length < MinPasswordLength) return PasswordValidity.TooShort;
            if (newPassword == password) return PasswordValidity.SameAsOld;
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE ContoUser SET Password = @Password, MustChangePassword = 0, PasswordDate = @PasswordDate WHERE Id = @Id", connection))
                {
                    cmd.Parameters.AddWithValue("@Password", newPassword);
                    cmd.Parameters.AddWithValue("@PasswordDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();
                }
            }
            password = newPassword;
            LoginState = LoginStates.Regular;
            return PasswordValidity.Valid;
        }

        public static string PasswordValidityMessage(PasswordValidity validity)
        {
            switch (validity)
            {
                case PasswordValidity.Empty: return LocalText.PasswordEmpty;
                case PasswordValidity.TooShort: return LocalText.PasswordTooShort;
                case PasswordValidity.SameAsOld: return LocalText.PasswordSameAsOld;
                default: return string.Empty;
            }
        }

        /// <summary>Stores ConfirmExit, Favorites, TaxYearId and the client profile of the user.</summary>
        public static void SaveUserProfile()
        {
            if (Id == 0) return;
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE ContoUser SET ConfirmExit = @ConfirmExit, Favorites = @Favorites, TaxYearId = @TaxYearId, Profile = @Profile WHERE Id = @Id", connection))
                {
                    cmd.Parameters.AddWithValue("@ConfirmExit", ConfirmExit);
                    cmd.Parameters.AddWithValue("@Favorites", Favorites);
                    cmd.Parameters.AddWithValue("@TaxYearId", TaxYearId);
                    cmd.Parameters.AddWithValue("@Profile", ClientProfile.ToXml());
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
