// Stand-in for the maker's framework (Cobra): the current user's communication channels
// (ContoUserChannel: channel and value, e.g. the user's e-mail address and phone number).
using System.Data.SqlClient;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Partner
{
    public class ContoUserChannels : TableEditorForm
    {
        public ContoUserChannels()
        {
            SetTable("Felhasználó kommunikációs csatornák", "ContoUserChannel", "ContoUserId = @ContoUserId", "Id",
                new string[] { "ContoUserId", "ChannelId", "Value" }, "@ContoUserId", Cobra.Conto.Login.ContoUser.Id);
            ComboColumn(Grid, "ChannelId", "Csatorna", 150, Lookup("SELECT Id, Name FROM Channel ORDER BY Name"));
            TextColumn(Grid, "Value", "Elérhetőség", 300);
            Width = 520;
        }

        internal override void FillData(SqlConnection cn)
        {
            base.FillData(cn);
            Main.Table.Columns["ContoUserId"].DefaultValue = Main.Parameters[1];
        }
    }
}
