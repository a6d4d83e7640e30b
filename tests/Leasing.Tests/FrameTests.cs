/*
 * xUnit tests that drive the LeasingFrame main window through Windows Forms and check both the
 * screens and the database rows behind them. Each test calls Host.Start, queues answers for the
 * dialogs and message boxes in the order the code under test opens them, triggers a menu item or
 * button, then checks that the queue is empty and reads rows back with Host.Query or Host.Scalar.
 * The helpers in FrameLoginTests (Click, NewFrame, FillPassword, Restore) are shared by the other
 * classes. The tests share one database and one configuration, so Restore puts the cobra account
 * and the one-user alias back, and name suffixes keep inserted rows apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cobra.Config;
using Cobra.Conto.Login;
using Cobra.Context;
using Cobra.Custom;
using Xunit;

namespace Leasing.Tests
{
    /// <summary>Start, login, password, exit, help menu of LeasingFrame.</summary>
    public class FrameLoginTests
    {
        /// <summary>A new frame as Program.Main starts it; the dialogs are answered from the queue.</summary>
        internal static LeasingFrame NewFrame()
        {
            // Building and showing the frame is what raises the start-up dialogs in the tests
            // below (login, forced password change, revision warning, demo message), so their
            // answers must already be queued when this is called.
            return Host.Ui(() =>
            {
                LeasingFrame frame = new LeasingFrame();
                frame.Show();
                // Pending window messages are processed before the frame is returned, so work
                // posted while showing has run by the time a test asserts.
                Application.DoEvents();
                return frame;
            });
        }

        internal static bool Aborted(LeasingFrame f)
        {
            // The start counts as aborted if the frame was disposed or its Tag holds
            // DialogResult.Abort; the static Equals copes with a null Tag and compares the boxed
            // enum by value.
            return Host.Ui(() => f.IsDisposed || Equals(f.Tag, DialogResult.Abort));
        }

        internal static void Click(Form form, string item)
        {
            // The item is looked up as a field of the form by its member name, not by its
            // displayed text; PerformClick runs the same handler a user click would.
            Host.Ui(() => Host.Field<ToolStripItem>(form, item).PerformClick());
        }

        /// <summary>One-user alias on, cobra/cobra logged in, as the other tests expect.</summary>
        internal static void Restore(LeasingFrame frame = null)
        {
            // Answers left over by a failing test are dropped first, otherwise they would answer
            // dialogs of the next test.
            Host.DropAnswers();
            Host.Ui(() =>
            {
                // An already closed frame is left as it is; a still open one is disposed, so the
                // next test starts without it.
                if (frame != null && !frame.IsDisposed) frame.Dispose();
                AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn] = true;
            });
            // Resets every column the tests change on the cobra row; ConfirmExit is only reset
            // here in the database, and the in-memory flag is reset separately where it is set.
            Host.Query("UPDATE ContoUser SET Password = 'cobra', MustChangePassword = 0, ConfirmExit = 0 WHERE Name = 'cobra'");
            // The login is repeated so ContoUser holds the cobra session again; the assert expects
            // 0 from a successful login.
            Assert.Equal(0, ContoUser.Login("cobra", "cobra"));
        }

        static void FillLogin(Form f, string name, string password)
        {
            // Fills both boxes and presses OK; whether the dialog closes or stays for another try
            // is decided by the login code, and the queued answers must match that.
            Host.Find<TextBox>(f, "nameTextBox").Text = name;
            Host.Find<TextBox>(f, "passwordTextBox").Text = password;
            Host.Find<Button>(f, "okButton").PerformClick();
        }

        internal static void FillPassword(Form f, string old, string pwd, string again)
        {
            // A null old password stands for the forced change at start-up, where the dialog has
            // no old-password box; the next assert checks that the box exists exactly when an old
            // password is given.
            if (old != null) Host.Find<TextBox>(f, "oldPasswordTextBox").Text = old;
            Assert.Equal(old != null, f.Controls.Find("oldPasswordTextBox", true).Length > 0);
            Host.Find<TextBox>(f, "newPasswordTextBox").Text = pwd;
            Host.Find<TextBox>(f, "confirmPasswordTextBox").Text = again;
            Host.Find<Button>(f, "okButton").PerformClick();
        }

        [Fact]
        public void LoginDialogWhenOneUserIsOff_WrongPasswordWarnsAndAsksAgain()
        {
            Host.Start();
            LeasingFrame frame = null;
            List<string> texts = new List<string>();
            try
            {
                // Switching the one-user alias off is what makes the start ask for a login at all;
                // with it on, the cobra user is logged in without a dialog.
                Host.Ui(() => AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn] = false);
                // Queue order matches the run: wrong password, the warning, the correct password,
                // then the message shown after a successful start; each message text is appended
                // to texts.
                Host.Answer("LoginDialog", f => FillLogin(f, "cobra", "rossz"));
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("LoginDialog", f => FillLogin(f, "cobra", "cobra"));
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(0, Host.PendingAnswers);
                // texts[0] is the warning after the wrong password and texts[1] is the message
                // after the start.
                Assert.Equal(LocalText.LoginUnknownUser, texts[0]);
                Assert.Contains("demó módban", texts[1]);
                Assert.False(Aborted(frame));
                Assert.Equal("cobra", ContoUser.Name);
                Assert.Equal(ContoUser.LoginStates.Regular, ContoUser.LoginState);
            }
            finally { Restore(frame); }
        }

        [Fact]
        public void LoginDialogCancelledAbortsTheStart()
        {
            Host.Start();
            LeasingFrame frame = null;
            try
            {
                Host.Ui(() => AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn] = false);
                // Cancelling the only queued login must end the start, and nothing else may be
                // asked afterwards, which the PendingAnswers check confirms.
                Host.Answer("LoginDialog", f => Host.Find<Button>(f, "cancelButton").PerformClick());
                frame = NewFrame();
                Assert.True(Aborted(frame));
                Assert.Equal(0, Host.PendingAnswers);
            }
            finally { Restore(frame); }
        }

        [Fact]
        public void ForcedPasswordChange_RejectedPasswordAsksAgain_ThenStartGoesOn()
        {
            Host.Start();
            LeasingFrame frame = null;
            List<string> texts = new List<string>();
            try
            {
                // With the flag set, the start first shows a message and then the password dialog
                // without an old-password box.
                Host.Query("UPDATE ContoUser SET MustChangePassword = 1 WHERE Name = 'cobra'");
                Host.AnswerMessage(DialogResult.OK, texts);
                // "ab" is refused as too short, so the dialog is expected a second time with a
                // valid password, followed by the message after the start.
                Host.Answer("PasswordDialog", f => FillPassword(f, null, "ab", "ab"));
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("PasswordDialog", f => FillPassword(f, null, "titok123", "titok123"));
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(0, Host.PendingAnswers);
                // Only the first two texts are compared exactly; the third is the start message
                // and is checked by its content.
                Assert.Equal(new[] { LocalText.UserNeedPassword, LocalText.PasswordTooShort }, texts.Take(2));
                Assert.Contains("demó módban", texts[2]);
                Assert.False(Aborted(frame));
                // The new password is stored as given and the flag is cleared by the successful
                // change.
                DataRow u = Host.Query("SELECT Password, MustChangePassword FROM ContoUser WHERE Name = 'cobra'").Rows[0];
                Assert.Equal("titok123", u["Password"]);
                Assert.False((bool)u["MustChangePassword"]);
                Assert.Equal(ContoUser.LoginStates.Regular, ContoUser.LoginState);
            }
            finally { Restore(frame); }
        }

        [Fact]
        public void ForcedPasswordChangeCancelledAbortsTheStart()
        {
            Host.Start();
            LeasingFrame frame = null;
            try
            {
                Host.Query("UPDATE ContoUser SET MustChangePassword = 1 WHERE Name = 'cobra'");
                // Cancelling the forced change aborts the start and leaves MustChangePassword set,
                // as the last assert shows.
                Host.AnswerMessage(DialogResult.OK);
                Host.Answer("PasswordDialog", f => Host.Find<Button>(f, "cancelButton").PerformClick());
                frame = NewFrame();
                Assert.Equal(0, Host.PendingAnswers);
                Assert.True(Aborted(frame));
                Assert.True((bool)Host.Scalar("SELECT MustChangePassword FROM ContoUser WHERE Name = 'cobra'"));
            }
            finally { Restore(frame); }
        }

        [Fact]
        public void OwnPasswordChange_WrongOldPasswordIsRefused()
        {
            Host.Start();
            List<string> texts = new List<string>();
            try
            {
                // The change from the menu asks for the old password; a wrong one gives one
                // message and reopens the dialog, and the second try with the right old password
                // is saved.
                Host.Answer("PasswordDialog", f => FillPassword(f, "rossz", "masik99", "masik99"));
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("PasswordDialog", f => FillPassword(f, "cobra", "masik99", "masik99"));
                Click(Host.Frame, "PaswordModifingBtn");
                Assert.Equal(0, Host.PendingAnswers);
                Assert.Equal(new[] { LocalText.PasswordWrongOld }, texts);
                Assert.Equal("masik99", Host.Scalar("SELECT Password FROM ContoUser WHERE Name = 'cobra'"));
            }
            finally { Restore(); }
        }

        static int MarkPixels(Image image)
        {
            // Counts the pixels whose alpha is above zero; the menu item's image has none while
            // the option is off and some once it is on, so the count tells whether the check mark
            // is drawn. A fully transparent 16 by 16 image gives 0.
            Bitmap b = new Bitmap(image);
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A > 0) n++;
            return n;
        }

        [Fact]
        public void ConfirmExitToggle_ExitAsksAndSavesTheProfile()
        {
            Host.Start();
            LeasingFrame frame = Host.StartFrame();
            List<string> texts = new List<string>();
            try
            {
                Assert.False(ContoUser.ConfirmExit);
                // Before the toggle the option is off both in ContoUser and in the drawn image.
                Assert.Equal(0, Host.Ui(() => MarkPixels(Host.Field<ToolStripMenuItem>(frame, "ConfirmExitBtn").Image)));
                Click(frame, "ConfirmExitBtn");
                Assert.True(ContoUser.ConfirmExit);
                Assert.True(Host.Ui(() => MarkPixels(Host.Field<ToolStripMenuItem>(frame, "ConfirmExitBtn").Image)) > 0);

                // the exit asks now: No keeps the program running, Yes ends it and saves the profile
                Host.AnswerMessage(DialogResult.No, texts);
                // With the option on, Exit asks first; answering No must leave the frame visible
                // and not disposed.
                Click(frame, "Exit");
                Assert.True(Host.Ui(() => frame.Visible && !frame.IsDisposed));
                Host.AnswerMessage(DialogResult.Yes, texts);
                Click(frame, "Exit");
                Assert.Equal(0, Host.PendingAnswers);
                Assert.True(Host.Ui(() => frame.IsDisposed));
                // Both exit questions contained the same word, which shows the question was asked
                // on each click.
                Assert.Equal(2, texts.Count(t => t.Contains("kilép")));
                // The option set from the menu reaches the database when the program exits with
                // Yes.
                Assert.True((bool)Host.Scalar("SELECT ConfirmExit FROM ContoUser WHERE Name = 'cobra'"));
            }
            finally
            {
                Restore(frame);
                // Restore resets only the database column, so the in-memory flag is cleared here
                // as well.
                ContoUser.ConfirmExit = false;
            }
        }

        [Fact]
        public void DatabaseRevisionTooHigh_WarnsAndAbortsWithoutFurtherDialogs()
        {
            Host.Start();
            LeasingFrame frame = null;
            List<string> texts = new List<string>();
            try
            {
                // Raising the stored revision by 1000 makes the database look newer than the
                // program expects, and the start must stop after one warning.
                Host.Query("UPDATE Revision SET Revision = Revision + 1000 WHERE ProductId = 15");
                Host.AnswerMessage(DialogResult.OK, texts);
                // A second answer is queued only to prove it stays unused: DropAnswers returns 1
                // and texts holds a single message.
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(1, Host.DropAnswers());
                Assert.Single(texts);
                Assert.Contains("újabb", texts[0]);
                Assert.True(Aborted(frame));
            }
            finally
            {
                // Lowering by the same 1000 puts the row back before the frame is cleaned up.
                Host.Query("UPDATE Revision SET Revision = Revision - 1000 WHERE ProductId = 15");
                Restore(frame);
            }
        }
    }

    public class FrameHelpTests
    {
        [Fact]
        public void ErrorLog_ProgramErrorIsWrittenShownAndDeleted()
        {
            Host.Start();
            // a settings save that fails (the settings row was deleted on another workstation meanwhile)
            List<string> texts = new List<string>();
            // The first click only opens the settings dialog and cancels it, with Yes for the
            // message that follows, so the dialog has been loaded once before the failing save.
            Host.Answer("SettingDialog", f => Host.Field<Button>(f, "CancelBtn").PerformClick());
            Host.AnswerMessage(DialogResult.Yes);
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Host.Answer("SettingDialog", f =>
            {
                Host.Query("DELETE FROM PluginParam WHERE Id = @Id", "@Id", new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56"));
                Host.Field<Button>(f, "OkBtn").PerformClick();
            });
            // The error message is collected; after it the queue expects the settings dialog to
            // come up once more and be cancelled with Yes.
            Host.AnswerMessage(DialogResult.OK, texts);
            Host.Answer("SettingDialog", f => Host.Field<Button>(f, "CancelBtn").PerformClick());
            Host.AnswerMessage(DialogResult.Yes);
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.Contains("mentésekor", texts[0]);

            FrameLoginTests.Click(Host.Frame, "OpenErrorLogBtn");
            string shown = Host.Ui(() =>
            {
                // The error log window is not answered through the queue; it is found among the
                // open forms, Last picks the newest, and it is closed here after its text is read.
                Form log = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ErrorLogForm");
                string text = Host.Find<TextBox>(log, "LogTextBox").Text;
                log.Close();
                return text;
            });
            Assert.Contains("DBConcurrencyException", shown);
            Assert.True(File.Exists(CApplicationContext.LogFileName));

            // Yes confirms deleting the log file and OK closes the message reporting success,
            // whose text is checked last.
            Host.AnswerMessage(DialogResult.Yes);
            Host.AnswerMessage(DialogResult.OK, texts);
            FrameLoginTests.Click(Host.Frame, "DeleteErrorLogBtn");
            Assert.False(File.Exists(CApplicationContext.LogFileName));
            Assert.Contains("sikeresen", texts.Last());
        }

        [Fact]
        public void AboutShowsTheAssemblyTexts_LicenceViewShowsNoLicence()
        {
            Host.Start();
            string about = null;
            // The About dialog is answered from the queue: the label text is saved and OK closes
            // it.
            Host.Answer("About", f => { about = Host.Field<Label>(f, "InfoLabel").Text; Host.Field<Button>(f, "OkBtn").PerformClick(); });
            FrameLoginTests.Click(Host.Frame, "AboutBtn");
            Assert.Contains("Kölcsön ügylet kezelő", about);
            Assert.Contains("Copyright © 2024", about);
            Assert.Contains("Verzió: 1.0.0.0", about);
            // The frame's own title label shows the same product text as the About dialog.
            Assert.Equal("Kölcsön ügylet kezelő", Host.Ui(() => Host.Field<Label>(Host.Frame, "titleLabel").Text));

            FrameLoginTests.Click(Host.Frame, "LicenceCheckingBtn");
            string state = Host.Ui(() =>
            {
                // Like the error log, the licence view is looked up among the open forms and
                // closed here.
                Form lic = Application.OpenForms.Cast<Form>().Last(f => f.Name == "LicenceViewForm");
                string text = Host.Find<Label>(lic, "stateLabel").Text;
                lic.Close();
                return text;
            });
            Assert.Contains("nincs", state);
        }
    }

    /// <summary>The to-do list and the quick product search of LeasingFrame.</summary>
    public class FrameListTests
    {
        /// <summary>
        /// Six hex characters from a new Guid, fixed for the class; every name built with it lets
        /// the list and search checks ignore rows left by earlier runs.
        /// </summary>
        static readonly string Sfx = Guid.NewGuid().ToString("N").Substring(0, 6);

        internal static int NewProduct(string name, string ident, string serial)
        {
            // Null identifier or serial becomes DBNull.Value, so the column gets SQL NULL; the
            // object cast lets ?? combine a string with DBNull.
            Host.Query("INSERT INTO LeasingProduct (Name, Identifier, SerialNumber) VALUES (@N, @I, @S)", "@N", name, "@I", (object)ident ?? DBNull.Value, "@S", (object)serial ?? DBNull.Value);
            // The insert does not set AvatarId, so the value the database filled in is read back
            // by the product name.
            return Convert.ToInt32(Host.Scalar("SELECT AvatarId FROM LeasingProduct WHERE Name = @N", "@N", name));
        }

        static int NewTodo(int avatarId, string name, DateTime date, int userId, string note = null)
        {
            Host.Query("INSERT INTO LeasingTodo (SrcAvatarId, UserId, TodoDate, Name, Deadline, IsClosed, Note) VALUES (@A, @U, @D, @N, @D, 0, @O)",
                "@A", avatarId, "@U", userId, "@D", date, "@N", name, "@O", (object)note ?? DBNull.Value);
            // The Id is looked up by name among open to-dos only, which skips closed rows with the
            // same name.
            return Convert.ToInt32(Host.Scalar("SELECT Id FROM LeasingTodo WHERE Name = @N AND IsClosed = 0", "@N", name));
        }

        static List<string> Column(LeasingFrame frame, string grid, string column)
        {
            // Reads one column of every grid row as text; Convert.ToString turns null into an
            // empty string, so missing cells still give an entry.
            return Host.Ui(() => Host.Field<CBrowserGrid>(frame, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList());
        }

        static void RefreshTodos(LeasingFrame frame, int userId, DateTime refDate)
        {
            Host.Ui(() =>
            {
                // The to-do list is filtered by the responsible user and the reference date, so
                // both are set before the refresh button reloads it.
                Host.Field<CComboBox>(frame, "userCombo").SelectedValue = userId;
                Host.Field<DateEdit>(frame, "refDateEdit").Value = refDate;
                Host.Field<BrowserToolStrip>(frame, "browserToolStrip").Items["RecRefreshButton"].PerformClick();
            });
        }

        /// <summary>Refreshes the list for cobra today and selects the to-do row.</summary>
        static void SelectTodo(string name)
        {
            RefreshTodos(Host.Frame, ContoUser.Id, DateTime.Today);
            Host.Ui(() =>
            {
                CBrowserGrid grid = Host.Field<CBrowserGrid>(Host.Frame, "Browser");
                // First throws if the named to-do is not in the list, failing the test there;
                // making the row current is what drives the detail boxes such as the note.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["nameColumn"].Value, name)).Cells["nameColumn"];
            });
        }

        static bool IsClosed(int todoId)
        {
            return (bool)Host.Scalar("SELECT IsClosed FROM LeasingTodo WHERE Id = @Id", "@Id", todoId);
        }

        [Fact]
        public void TodoListByResponsibleUserAndReferenceDate_ShowsTheNote()
        {
            Host.Start();
            int avatar = NewProduct("Teendő termék " + Sfx, null, null);
            Host.Query("INSERT INTO ContoUser (Name, FullName, Password) VALUES (@N, @N, 'x')", "@N", "masik" + Sfx);
            int other = Convert.ToInt32(Host.Scalar("SELECT Id FROM ContoUser WHERE Name = @N", "@N", "masik" + Sfx));
            // Three to-dos: one due today for cobra with a note, one due in five days for cobra,
            // and one due today for the other user.
            string today = "Ma " + Sfx, later = "Később " + Sfx, others = "Másé " + Sfx;
            NewTodo(avatar, today, DateTime.Today, ContoUser.Id, "Megjegyzés " + Sfx);
            NewTodo(avatar, later, DateTime.Today.AddDays(5), ContoUser.Id);
            NewTodo(avatar, others, DateTime.Today, other);
            // the user list is read at start: the new user appears in a new start
            LeasingFrame frame = Host.StartFrame();
            try
            {
                RefreshTodos(frame, ContoUser.Id, DateTime.Today);
                List<string> names = Column(frame, "Browser", "nameColumn");
                Assert.Contains(today, names);
                // With today as the reference date, the to-do due in five days and the other
                // user's to-do are both left out.
                Assert.DoesNotContain(later, names);
                Assert.DoesNotContain(others, names);
                Host.Ui(() =>
                {
                    CBrowserGrid grid = Host.Field<CBrowserGrid>(frame, "Browser");
                    grid.CurrentCell = grid.Rows[names.IndexOf(today)].Cells["nameColumn"];
                });
                // Selecting the row shows its note in the note box below the grid.
                Assert.Equal("Megjegyzés " + Sfx, Host.Ui(() => Host.Field<TextBox>(frame, "noteTextBox").Text));

                // Moving the reference date five days ahead brings the later to-do into the list.
                RefreshTodos(frame, ContoUser.Id, DateTime.Today.AddDays(5));
                Assert.Contains(later, Column(frame, "Browser", "nameColumn"));

                RefreshTodos(frame, other, DateTime.Today);
                names = Column(frame, "Browser", "nameColumn");
                // Only rows carrying this run's suffix are compared, so older rows of other users
                // can't interfere.
                Assert.Equal(new[] { others }, names.Where(n => n.EndsWith(Sfx)));
                // The inserted user's FullName equals its Name, so the name column of that row
                // shows it.
                Assert.Equal("masik" + Sfx, Column(frame, "Browser", "fullNameColumn")[names.IndexOf(others)]);
            }
            finally { Host.Ui(() => frame.Dispose()); }
        }

        /// <summary>
        /// A to-do of a deal (Avatar 501) opens the deal dialog. (A product's to-do, TableTypeId 500,
        /// opens LeasingProductDialog, whose own load fails under the test host: see the report.)
        /// </summary>
        [Fact]
        public void OpenTheProductOrDealOfATodo()
        {
            Host.Start();
            string product = "Teendő termék " + Sfx;
            // The to-do's source is a product, so opening it must bring up the product dialog with
            // that product's name.
            NewTodo(NewProduct(product, "TT-" + Sfx, null), "Termék teendő " + Sfx, DateTime.Today, ContoUser.Id);
            string seenProduct = null;
            Host.Answer("LeasingProductDialog", f => { seenProduct = Host.Find<TextBox>(f, "nameTextBox").Text; Host.Field<Button>(f, "CancelBtn").PerformClick(); });
            SelectTodo("Termék teendő " + Sfx);
            Host.Ui(() => Host.Field<BrowserToolStrip>(Host.Frame, "browserToolStrip").Items["RecOpenButton"].PerformClick());
            Assert.Equal(product, seenProduct);

            // A deal needs a file to belong to, so the file row is created first and its Id is
            // read back by name.
            Host.Query("INSERT INTO LeasingFile (Name, VoucherSign) VALUES (@N, 'T')", "@N", "Iktató " + Sfx);
            int fileId = Convert.ToInt32(Host.Scalar("SELECT Id FROM LeasingFile WHERE Name = @N", "@N", "Iktató " + Sfx));
            string deal = "Nyitott ügylet " + Sfx;
            Host.Query("INSERT INTO LeasingProject (LeasingFileId, Name) VALUES (@F, @N)", "@F", fileId, "@N", deal);
            int dealAvatar = Convert.ToInt32(Host.Scalar("SELECT AvatarId FROM LeasingProject WHERE Name = @N", "@N", deal));
            // The inserted deal gets an Avatar row, and its table type is checked to make sure the
            // to-do points to a deal.
            Assert.Equal(501, Convert.ToInt32(Host.Scalar("SELECT TableTypeId FROM Avatar WHERE Id = @Id", "@Id", dealAvatar)));
            NewTodo(dealAvatar, "Ügylet teendő " + Sfx, DateTime.Today, ContoUser.Id);

            string seen = null;
            List<string> texts = new List<string>();
            Host.Answer("LeasingProjectDialog", f => { seen = Host.Find<TextBox>(f, "nameTextBox").Text; Host.Field<Button>(f, "CancelBtn").PerformClick(); });
            // A Yes answer is queued for a possible question; DropAnswers afterwards discards it
            // if it went unused, so the test does not depend on it.
            Host.AnswerMessage(DialogResult.Yes, texts);
            SelectTodo("Ügylet teendő " + Sfx);
            Host.Ui(() => Host.Field<BrowserToolStrip>(Host.Frame, "browserToolStrip").Items["RecOpenButton"].PerformClick());
            Host.DropAnswers();
            Assert.Equal(deal, seen);
        }

        [Fact]
        public void CloseTodoPlainly_AsksFirst()
        {
            Host.Start();
            int avatar = NewProduct("Lezárás termék " + Sfx, null, null);
            string name = "Lezárandó " + Sfx;
            int id = NewTodo(avatar, name, DateTime.Today, ContoUser.Id);
            SelectTodo(name);
            // No leaves the to-do open; the same click answered Yes closes it and drops it from
            // the refreshed list.
            Host.AnswerMessage(DialogResult.No);
            FrameLoginTests.Click(Host.Frame, "closeBtn");
            Assert.False(IsClosed(id));

            Host.AnswerMessage(DialogResult.Yes);
            FrameLoginTests.Click(Host.Frame, "closeBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.True(IsClosed(id));
            Assert.DoesNotContain(name, Column(Host.Frame, "Browser", "nameColumn"));
        }

        [Fact]
        public void CloseTodoWithNewDeadline_OpensTheNextOne()
        {
            Host.Start();
            int avatar = NewProduct("Határidő termék " + Sfx, null, null);
            string name = "Határidős " + Sfx;
            int id = NewTodo(avatar, name, DateTime.Today, ContoUser.Id, "régi");
            DateTime deadline = DateTime.Today.AddDays(14);
            bool closedBoxEnabled = true;
            // The dialog is checked for a disabled closed box, then gets a deadline 14 days ahead
            // and is confirmed.
            Host.Answer("TodoDialog", f =>
            {
                closedBoxEnabled = Host.Find<CheckBox>(f, "isClosedCheckBox").Enabled;
                Host.Find<DateTimePicker>(f, "deadlineEdit").Value = deadline;
                Host.Find<Button>(f, "okBtn").PerformClick();
            });
            SelectTodo(name);
            FrameLoginTests.Click(Host.Frame, "closeNewDealineBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.False(closedBoxEnabled);
            Assert.True(IsClosed(id));
            // Rows[0] throws if no open to-do with that name exists, so this also checks that a
            // follow-up was created.
            DataRow next = Host.Query("SELECT SrcAvatarId, UserId, Deadline, Note FROM LeasingTodo WHERE Name = @N AND IsClosed = 0", "@N", name).Rows[0];
            Assert.Equal(avatar, Convert.ToInt32(next["SrcAvatarId"]));
            Assert.Equal(ContoUser.Id, Convert.ToInt32(next["UserId"]));
            // The follow-up keeps the source, the user and the note of the closed one and gets the
            // deadline chosen in the dialog.
            Assert.Equal(deadline, (DateTime)next["Deadline"]);
            Assert.Equal("régi", next["Note"]);
            // Exactly one row with this name is listed, because the closed original drops out of
            // the list.
            Assert.Single(Column(Host.Frame, "Browser", "nameColumn"), n => n == name);
        }

        /// <summary>The mended fault: the event belongs to the to-do's source (leasingProductIdColumn was never created).</summary>
        [Fact]
        public void CloseTodoWithEvent_RecordsTheEventOfTheTodosRecord()
        {
            Host.Start();
            int avatar = NewProduct("Esemény termék " + Sfx, null, null);
            string name = "Eseményes " + Sfx;
            int id = NewTodo(avatar, name, DateTime.Today, ContoUser.Id);
            Host.Answer("EventDialog", f =>
            {
                Host.Find<TextBox>(f, "descriptionTextBox").Text = "Elvégezve " + Sfx;
                Host.Find<Button>(f, "okBtn").PerformClick();
            });
            SelectTodo(name);
            FrameLoginTests.Click(Host.Frame, "todoEventBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.True(IsClosed(id));
            // The event's source avatar is compared with the product the to-do was created for.
            Assert.Equal(avatar, Convert.ToInt32(Host.Scalar("SELECT SrcAvatarId FROM LeasingEvent WHERE Description = @D", "@D", "Elvégezve " + Sfx)));
        }

        static List<string> Search(string name, FComboBox.FilterTypes nameType, string serial, FComboBox.FilterTypes serialType, string ident, FComboBox.FilterTypes identType)
        {
            Host.Ui(() =>
            {
                LeasingFrame f = Host.Frame;
                // The search boxes are on the product page, so that tab is selected before they
                // are filled.
                Host.Field<TabControl>(f, "tabControl").SelectedTab = Host.Field<TabPage>(f, "productPage");
                Host.Field<TextBox>(f, "nameTextEdit").Text = name;
                Host.Field<FComboBox>(f, "nameCombo").FilterType = nameType;
                Host.Field<TextBox>(f, "seriaNrTextBox").Text = serial;
                Host.Field<FComboBox>(f, "serisalNrCombo").FilterType = serialType;
                Host.Field<TextBox>(f, "identTextBox").Text = ident;
                Host.Field<FComboBox>(f, "identCombo").FilterType = identType;
                // Three text and match-type pairs are set and the product list is refreshed; an
                // empty text with Contains matches everything, as the calls below rely on.
                Host.Field<BrowserToolStrip>(f, "browserToolStrip1").Items["RecRefreshButton"].PerformClick();
            });
            // Only names with this run's suffix are kept and they are sorted, so the results
            // compare directly with the sorted expected arrays.
            return Column(Host.Frame, "ProductBrowser", "nameProductColumn").Where(n => n.Contains(Sfx)).OrderBy(n => n).ToList();
        }

        [Fact]
        public void QuickProductSearchByNameSerialAndIdentifier_EachMatchType()
        {
            Host.Start();
            // The three names differ in where the marker stands: a starts with it, b ends with it,
            // c has it in the middle.
            string a = "QS" + Sfx + " Alfa", b = "Béta QS" + Sfx, c = "Gamma QS" + Sfx + " x";
            NewProduct(a, "AZ" + Sfx + "-1", "SN-" + Sfx + "-A");
            NewProduct(b, "AZ" + Sfx + "-2", "SN-" + Sfx + "-B");
            NewProduct(c, "BZ" + Sfx + "-1", "XX-" + Sfx);
            FComboBox.FilterTypes eq = FComboBox.FilterTypes.Equal, st = FComboBox.FilterTypes.StartsWith,
                en = FComboBox.FilterTypes.EndsWith, co = FComboBox.FilterTypes.Contains;
            Assert.Equal(new[] { a }, Search(a, eq, "", co, "", co));
            // StartsWith on the marker finds only a; b and c begin with other words.
            Assert.Equal(new[] { a }, Search("QS" + Sfx, st, "", co, "", co));
            // EndsWith finds only b, since c ends in " x".
            Assert.Equal(new[] { b }, Search("QS" + Sfx, en, "", co, "", co));
            Assert.Equal(new[] { a, b, c }.OrderBy(n => n), Search("QS" + Sfx, co, "", co, "", co));
            // Serials starting with SN- plus the suffix belong to a and b; c's serial starts with
            // XX-.
            Assert.Equal(new[] { a, b }.OrderBy(n => n), Search("", co, "SN-" + Sfx, st, "", co));
            Assert.Equal(new[] { b }, Search("", co, Sfx + "-B", en, "", co));
            Assert.Equal(new[] { c }, Search("", co, "", co, "BZ" + Sfx + "-1", eq));
            Assert.Equal(new[] { a, b }.OrderBy(n => n), Search("", co, "", co, "AZ" + Sfx, st));
            // Name containing "QS" matches all three, identifier ending in "-1" matches a
            // (AZ...-1) and c (BZ...-1) but not b (-2), so the result is a and c.
            Assert.Equal(new[] { a, c }.OrderBy(n => n), Search("QS", co, "", co, "-1", en));
        }
    }

    /// <summary>The settings dialog (Beállítások > Program paraméterek) and SettingsValue.</summary>
    public class FrameSettingsTests
    {
        static void DoubleClick(Control c)
        {
            // OnMouseDoubleClick is protected, so reflection calls it to raise the double-click;
            // the arguments describe a left double click at (5, 5).
            typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        /// <summary>Answers the next colour or file dialog (Mono's common dialog form) through its owner.</summary>
        static void AnswerCommonDialog(Action<CommonDialog> fill)
        {
            // The common dialogs are matched by their form type, and the CommonDialog is reached
            // through the form's owner field.
            Host.Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                CommonDialog d = Host.Field<CommonDialog>(f, "owner");
                fill(d);
                // The colour dialog and the file dialog name their confirm buttons differently.
                Button ok = d is ColorDialog ? Host.Field<Button>(d, "okButton") : Host.Field<Button>(d, "openSaveButton");
                ok.PerformClick();
            });
        }

        /// <summary>An unreadable stored value: after the warning the dialog shows the defaults, and OK stores them readable.</summary>
        [Fact]
        public void UnreadableSettingsOpenWithTheDefaults()
        {
            Host.Start();
            Guid key = new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56");
            // The current value is kept so the finally block can restore it; if no row existed it
            // is null and nothing is put back.
            object saved = Host.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", key);
            Host.Query("DELETE FROM PluginParam WHERE Id = @Id", "@Id", key);
            // The row is replaced with a value the settings can't read, so opening the dialog must
            // warn first.
            Host.Query("INSERT INTO PluginParam (Id, Value) VALUES (@Id, '')", "@Id", key);
            try
            {
                List<string> texts = new List<string>();
                Color shown = Color.Empty;
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("SettingDialog", f =>
                {
                    shown = Host.Find<Panel>(f, "inUsedPanel").BackColor;
                    Host.Field<Button>(f, "OkBtn").PerformClick();
                });
                FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
                Assert.Equal(0, Host.PendingAnswers);
                Assert.Single(texts);
                // The in-use colour panel shows red, one of the defaults loaded after the warning.
                Assert.Equal(Color.Red.ToArgb(), shown.ToArgb());
                // After OK, the stored value holds the defaults in a readable form, including the
                // Day3 element.
                Assert.Contains("<Day3>3</Day3>", (string)Host.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", key));
            }
            finally
            {
                Host.DropAnswers();
                Host.Query("DELETE FROM PluginParam WHERE Id = @Id", "@Id", key);
                if (saved != null) Host.Query("INSERT INTO PluginParam (Id, Value) VALUES (@Id, @V)", "@Id", key, "@V", saved);
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAsOnTheNextStart()
        {
            Host.Start();
            // A suffix of its own, since this class has no shared one.
            string sfx = Guid.NewGuid().ToString("N").Substring(0, 6);
            Host.Query("INSERT INTO ExtraData (TableTypeId, Name) VALUES (11, @N)", "@N", "Kedvezmény " + sfx);
            int discount = Convert.ToInt32(Host.Scalar("SELECT Id FROM ExtraData WHERE Name = @N", "@N", "Kedvezmény " + sfx));
            Host.Query("INSERT INTO InvoiceFile (Name, Prefix) VALUES (@N, 'SZ')", "@N", "Számlák " + sfx);
            int invoiceFile = Convert.ToInt32(Host.Scalar("SELECT Id FROM InvoiceFile WHERE Name = @N", "@N", "Számlák " + sfx));
            int email = Convert.ToInt32(Host.Scalar("SELECT Id FROM Channel WHERE Name = 'E-mail'"));
            int mobile = Convert.ToInt32(Host.Scalar("SELECT Id FROM Channel WHERE Name = 'Mobil'"));
            int tax = Convert.ToInt32(Host.Scalar("SELECT Id FROM Tax WHERE ShortName = '27%'"));
            string logo = Path.Combine(Path.GetTempPath(), "logo-" + sfx + ".png");
            // A 120 by 30 picture is written as the logo file; it is read back later as 240 by 60.
            using (Bitmap bmp = new Bitmap(120, 30)) bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            // Mono's file dialog opens on the desktop folder and stops with a message where it is missing
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));

            // fill every field, pick a colour, load a logo, save
            Host.Answer("SettingDialog", f =>
            {
                Host.Find<DecimalEdit>(f, "decimalEdit2").Value = 1.5m;
                Host.Find<DecimalEdit>(f, "decimalEdit10").Value = 7.25m;
                Host.Find<CComboBox>(f, "currencyCombo").SelectedValue = "USD";
                Host.Find<CComboBox>(f, "EmailChannelCombo").SelectedValue = email;
                Host.Find<CComboBox>(f, "SmsChannelCombo").SelectedValue = mobile;
                Host.Find<CComboBox>(f, "partnerDiscountCombo").SelectedValue = discount;
                Host.Find<CComboBox>(f, "invoiceFileCombo").SelectedValue = invoiceFile;
                Host.Find<CComboBox>(f, "taxCombo").SelectedValue = tax;
                Host.Find<CheckBox>(f, "IsStartTodoCheckBox").Checked = true;
                // Both common dialogs are queued inside the settings answer, before the
                // double-click on the colour panel and the image button that open them, and in
                // that order.
                AnswerCommonDialog(d => ((ColorDialog)d).Color = Color.FromArgb(255, 10, 20, 30));
                DoubleClick(Host.Find<Panel>(f, "engagedColorPanel"));
                AnswerCommonDialog(d => Host.Field<ComboBox>(d, "fileNameComboBox").Text = logo);
                Host.Find<Button>(f, "ImageFillBtn").PerformClick();
                Host.Field<Button>(f, "OkBtn").PerformClick();
            });
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Assert.Equal(0, Host.PendingAnswers);

            // A fresh SettingsValue loaded from the database sees what the next start would see.
            SettingsValue v = new SettingsValue();
            v.Load();
            Assert.Equal(1.5m, v.Day2);
            Assert.Equal(7.25m, v.Day10);
            Assert.Equal("USD", v.Deviza);
            Assert.Equal(email, v.EmailId);
            Assert.Equal(mobile, v.PhoneId);
            Assert.Equal(discount, v.PartnerDiscountDataType);
            Assert.Equal(invoiceFile, v.InvoiceFileId);
            Assert.Equal(tax, v.TaxId);
            // The start to-do checkbox is stored in the IsLog setting.
            Assert.True(v.IsLog);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), v.EngagedColor);
            Assert.NotNull(v.OfferLogo);
            // The stored logo is twice the size of the file loaded: 120 by 30 becomes 240 by 60.
            using (Image img = (Image)new ImageConverter().ConvertFrom(v.OfferLogo)) Assert.Equal(new Size(240, 60), img.Size);

            // the dialog shows them again; deleting the logo (after the question) is saved too
            Color shown = Color.Empty;
            Host.Answer("SettingDialog", f =>
            {
                shown = Host.Find<Panel>(f, "engagedColorPanel").BackColor;
                Assert.Equal("USD", Host.Find<CComboBox>(f, "currencyCombo").SelectedValue);
                // The Yes for the delete question is queued inside the dialog's answer, just
                // before the button that asks it.
                Host.AnswerMessage(DialogResult.Yes);
                Host.Find<Button>(f, "ImageDeleteBtn").PerformClick();
                Host.Field<Button>(f, "OkBtn").PerformClick();
            });
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), shown.ToArgb());
            // The same object is loaded again and sees the logo removed while the currency stayed
            // as saved.
            v.Load();
            Assert.Null(v.OfferLogo);
            Assert.Equal("USD", v.Deviza);
        }
    }
}
