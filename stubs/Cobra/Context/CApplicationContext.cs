// Stand-in for the maker's framework (Cobra): application context with the error log file.
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Cobra.Context
{
    public static class CApplicationContext
    {
        private static bool catching;

        /// <summary>The error log: ErrorLog.txt next to the exe.</summary>
        public static string LogFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"); }
        }

        /// <summary>Appends a dated entry to the error log; a failing write is ignored.</summary>
        public static void WriteLog(string text)
        {
            try
            {
                File.AppendAllText(LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        public static void WriteLog(Exception ex)
        {
            WriteLog(ex.ToString());
        }

        /// <summary>
        /// Logs the unhandled exceptions of the UI thread (with a warning) and of the domain.
        /// Safe to call more than once.
        /// </summary>
        public static void CatchUnhandledErrors()
        {
            if (catching) return;
            catching = true;
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            WriteLog(e.Exception);
            MessageBox.Show(e.Exception.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            WriteLog(e.ExceptionObject.ToString());
        }
    }
}
