using System;
using System.Windows.Forms;

namespace Leasing
{
    static class Program
    {
        /// <summary>
        /// A program belépési pontja: a LeasingFrame végzi a bejelentkezést, az ellenőrzéseket és a listákat.
        /// Megszakított indítás (Tag = DialogResult.Abort) esetén a kilépési kód 1.
        /// </summary>
        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A kezeletlen hibák a hibanaplóba (Súgó > Hibanapló) kerülnek.
            Cobra.Context.CApplicationContext.CatchUnhandledErrors();
            LeasingFrame frame = new LeasingFrame();
            Application.Run(frame);
            return DialogResult.Abort.Equals(frame.Tag) ? 1 : 0;
        }
    }
}
