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
            return Host.Ui(() =>
            {
                LeasingFrame frame = new LeasingFrame();
                frame.Show();
                Application.DoEvents();
                return frame;
            });
        }

        internal static bool Aborted(LeasingFrame f)
        {
            return Host.Ui(() => f.IsDisposed || Equals(f.Tag, DialogResult.Abort));
        }

        internal static void Click(Form form, string item)
        {
            Host.Ui(() => Host.Field<ToolStripItem>(form, item).PerformClick());
        }

        /// <summary>One-user alias on, cobra/cobra logged in, as the other tests expect.</summary>
        internal static void Restore(LeasingFrame frame = null)
        {
            Host.DropAnswers();
            Host.Ui(() =>
            {
                if (frame != null && !frame.IsDisposed) frame.Dispose();
                AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn] = true;
            });
            Host.Query("UPDATE ContoUser SET Password = 'cobra', MustChangePassword = 0, ConfirmExit = 0 WHERE Name = 'cobra'");
            Assert.Equal(0, ContoUser.Login("cobra", "cobra"));
        }

        static void FillLogin(Form f, string name, string password)
        {
            Host.Find<TextBox>(f, "nameTextBox").Text = name;
            Host.Find<TextBox>(f, "passwordTextBox").Text = password;
            Host.Find<Button>(f, "okButton").PerformClick();
        }

        internal static void FillPassword(Form f, string old, string pwd, string again)
        {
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
                Host.Ui(() => AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn] = false);
                Host.Answer("LoginDialog", f => FillLogin(f, "cobra", "rossz"));
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("LoginDialog", f => FillLogin(f, "cobra", "cobra"));
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(0, Host.PendingAnswers);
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
                Host.Query("UPDATE ContoUser SET MustChangePassword = 1 WHERE Name = 'cobra'");
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("PasswordDialog", f => FillPassword(f, null, "ab", "ab"));
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.Answer("PasswordDialog", f => FillPassword(f, null, "titok123", "titok123"));
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(0, Host.PendingAnswers);
                Assert.Equal(new[] { LocalText.UserNeedPassword, LocalText.PasswordTooShort }, texts.Take(2));
                Assert.Contains("demó módban", texts[2]);
                Assert.False(Aborted(frame));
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
                Assert.Equal(0, Host.Ui(() => MarkPixels(Host.Field<ToolStripMenuItem>(frame, "ConfirmExitBtn").Image)));
                Click(frame, "ConfirmExitBtn");
                Assert.True(ContoUser.ConfirmExit);
                Assert.True(Host.Ui(() => MarkPixels(Host.Field<ToolStripMenuItem>(frame, "ConfirmExitBtn").Image)) > 0);

                // the exit asks now: No keeps the program running, Yes ends it and saves the profile
                Host.AnswerMessage(DialogResult.No, texts);
                Click(frame, "Exit");
                Assert.True(Host.Ui(() => frame.Visible && !frame.IsDisposed));
                Host.AnswerMessage(DialogResult.Yes, texts);
                Click(frame, "Exit");
                Assert.Equal(0, Host.PendingAnswers);
                Assert.True(Host.Ui(() => frame.IsDisposed));
                Assert.Equal(2, texts.Count(t => t.Contains("kilép")));
                Assert.True((bool)Host.Scalar("SELECT ConfirmExit FROM ContoUser WHERE Name = 'cobra'"));
            }
            finally
            {
                Restore(frame);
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
                Host.Query("UPDATE Revision SET Revision = Revision + 1000 WHERE ProductId = 15");
                Host.AnswerMessage(DialogResult.OK, texts);
                Host.AnswerMessage(DialogResult.OK, texts);
                frame = NewFrame();
                Assert.Equal(1, Host.DropAnswers());
                Assert.Single(texts);
                Assert.Contains("újabb", texts[0]);
                Assert.True(Aborted(frame));
            }
            finally
            {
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
            Host.Answer("SettingDialog", f => Host.Field<Button>(f, "CancelBtn").PerformClick());
            Host.AnswerMessage(DialogResult.Yes);
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Host.Answer("SettingDialog", f =>
            {
                Host.Query("DELETE FROM PluginParam WHERE Id = @Id", "@Id", new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56"));
                Host.Field<Button>(f, "OkBtn").PerformClick();
            });
            Host.AnswerMessage(DialogResult.OK, texts);
            Host.Answer("SettingDialog", f => Host.Field<Button>(f, "CancelBtn").PerformClick());
            Host.AnswerMessage(DialogResult.Yes);
            FrameLoginTests.Click(Host.Frame, "ProgramParamBtn");
            Assert.Equal(0, Host.PendingAnswers);
            Assert.Contains("mentésekor", texts[0]);

            FrameLoginTests.Click(Host.Frame, "OpenErrorLogBtn");
            string shown = Host.Ui(() =>
            {
                Form log = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ErrorLogForm");
                string text = Host.Find<TextBox>(log, "LogTextBox").Text;
                log.Close();
                return text;
            });
            Assert.Contains("DBConcurrencyException", shown);
            Assert.True(File.Exists(CApplicationContext.LogFileName));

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
            Host.Answer("About", f => { about = Host.Field<Label>(f, "InfoLabel").Text; Host.Field<Button>(f, "OkBtn").PerformClick(); });
            FrameLoginTests.Click(Host.Frame, "AboutBtn");
            Assert.Contains("Kölcsön ügylet kezelő", about);
            Assert.Contains("Copyright © 2024", about);
            Assert.Contains("Verzió: 1.0.0.0", about);
            Assert.Equal("Kölcsön ügylet kezelő", Host.Ui(() => Host.Field<Label>(Host.Frame, "titleLabel").Text));

            FrameLoginTests.Click(Host.Frame, "LicenceCheckingBtn");
            string state = Host.Ui(() =>
            {
                Form lic = Application.OpenForms.Cast<Form>().Last(f => f.Name == "LicenceViewForm");
                string text = Host.Find<Label>(lic, "stateLabel").Text;
                lic.Close();
                return text;
            });
            Assert.Contains("nincs", state);
        }
    }
}
