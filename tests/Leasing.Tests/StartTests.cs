/*
 * Starts the program through the shared Host and checks that the main window comes up logged in,
 * both on the first start against a new data file and for a second frame opened on that same file.
 */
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
            // the module tables are created, and the to-do list is filled (the user's open to-dos due
            // today: none on the new database; other test classes may have run first)
            Assert.NotNull(Host.Scalar("SELECT COUNT(*) FROM LeasingProduct"));
            // Counts the user's open to-dos dated before tomorrow, so today's and overdue ones;
            // the grid is compared to this count rather than to zero.
            int due = System.Convert.ToInt32(Host.Scalar("SELECT COUNT(*) FROM LeasingTodo WHERE IsClosed = 0 AND UserId = @U AND TodoDate < @D",
                "@U", ContoUser.Id, "@D", System.DateTime.Today.AddDays(1)));
            Assert.Equal(due, Host.Ui(() =>
            {
                // The refresh button reloads the browser grid from the database.
                Host.Field<BrowserToolStrip>(Host.Frame, "browserToolStrip").Items["RecRefreshButton"].PerformClick();
                return Host.Field<CBrowserGrid>(Host.Frame, "Browser").Rows.Count;
            }));
        }

        [Fact]
        public void SecondStartOnSameDataFileReachesMainWindow()
        {
            Host.Start();
            LeasingFrame again = Host.StartFrame();
            Assert.True(Host.Ui(() => again.Visible && !again.IsDisposed && !Equals(again.Tag, DialogResult.Abort)));
            // Only the shared Frame stays open for the other tests.
            Host.Ui(() => again.Dispose());
        }
    }
}
