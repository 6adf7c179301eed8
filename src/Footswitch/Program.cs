using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Lay_out;

namespace Footswitch
{
    static class Program
    {
        /// <summary>
        /// Starts in the tray with the stored interface language (Russian when none is stored).
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set before the form is created so that its resources load in this language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(MyLanguage.LoadLang());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Footswitch());
        }
    }
}
