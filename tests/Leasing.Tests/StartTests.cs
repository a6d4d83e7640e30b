using System.Windows.Forms;
using Cobra.Conto.Login;
using Cobra.Custom;
using Xunit;

namespace Leasing.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOnNewDatabaseReachesMainWindowLoggedIn()
        {
            Host.Start();
            Assert.True(Host.Ui(() => Host.Frame.Visible && !Host.Frame.IsDisposed));
            Assert.Equal("cobra", ContoUser.Name);
            Assert.Contains(Host.StartMessages, m => m.Contains("demó módban"));
            // the module tables are created, and the to-do list is filled (empty)
            Assert.Equal(0, System.Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingProduct")));
            Assert.Equal(0, Host.Ui(() => Host.Field<CBrowserGrid>(Host.Frame, "Browser").Rows.Count));
        }

        [Fact]
        public void SecondStartOnSameDataFileReachesMainWindow()
        {
            Host.Start();
            LeasingFrame again = Host.StartFrame();
            Assert.True(Host.Ui(() => again.Visible && !again.IsDisposed && !Equals(again.Tag, DialogResult.Abort)));
            Host.Ui(() => again.Dispose());
        }
    }
}
