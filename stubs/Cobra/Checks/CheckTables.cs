// Stand-in for the maker's helper library (Clicxoft.Util): start-up checks of framework tables.
using System.Data.SqlClient;
using Cobra.Db;

namespace Clicxoft.Util
{
    /// <summary>Extra data ("egyedi adat") tables: ExtraData, ExtraDataValue.</summary>
    public class CheckExtraDataTables
    {
        /// <summary>Creates the missing tables; throws when that fails.</summary>
        public void VerifyExtraData(SqlConnection connection)
        {
            UpdateDatabase.CreateTables(connection, "ExtraData", "ExtraDataValue");
        }
    }

    /// <summary>Sms data: the channels and the contacts' channel values (phone numbers).</summary>
    public class CheckSmsTables
    {
        public void VerifySmsData(SqlConnection connection)
        {
            UpdateDatabase.CreateTables(connection, "Channel", "ContactChannel");
        }
    }

    /// <summary>The users' communication channels: ContoUserChannel.</summary>
    public class CheckUserChannelTable
    {
        public void VerifySmsData(SqlConnection connection)
        {
            UpdateDatabase.CreateTables(connection, "ContoUserChannel");
        }
    }
}
