// Stand-in for the maker's framework (Cobra): message texts of login and database checks.
namespace Cobra.Conto.Login
{
    public static class LocalText
    {
        public const string LoginTryCountReached = "Túl sok sikertelen bejelentkezési kísérlet, a program leáll!";
        public const string LoginUnknownUser = "Ismeretlen felhasználó vagy hibás jelszó!";
        public const string LoginLockedUser = "A felhasználó le van tiltva!";
        public const string UserNeedPassword = "A belépéshez új jelszót kell megadnia!";
        /// <summary>{0} = expected, {1} = current revision.</summary>
        public const string DbVersionLow = "Az adatbázis verziója ({1}) túl régi, a program {0} verziót vár. Az adatbázis nem frissíthető!";
        /// <summary>{0} = expected, {1} = current revision.</summary>
        public const string DbVersionHigh = "Az adatbázis verziója ({1}) újabb, mint amit a program vár ({0}). Frissítse a programot!";
        public const string PasswordMismatch = "A két új jelszó nem egyezik!";
        public const string PasswordWrongOld = "A régi jelszó hibás!";
        public const string PasswordEmpty = "A jelszó nem lehet üres!";
        public const string PasswordTooShort = "A jelszó legalább 4 karakter legyen!";
        public const string PasswordSameAsOld = "Az új jelszó nem egyezhet a régivel!";
    }
}
