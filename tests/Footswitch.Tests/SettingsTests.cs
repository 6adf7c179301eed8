/*
 * Checks the settings side of the main form. Saving writes the profiles to the registry, and
 * hiding the form leaves only the tray icon. Reloading drops unsaved edits. The chosen interface
 * language is reported back and used when a new form is built. Help passes the manual's path to
 * the desktop opener, and About shows the program name and version.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lay_out;
using Microsoft.Win32;
using Xunit;

namespace Footswitch.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ApplySavesAndHidesToTheTrayAndCancelReloadsWhatWasSaved()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                app.Get<Button>("Profilbox_btnAdd").PerformClick();
                // What Apply does once its question is answered Yes:
                app.Profiles.Save();
                app.Call("ShowHideAnimated", app.Form, false);
                Assert.False(app.Form.Visible);
                Assert.True(app.Get<NotifyIcon>("notifyIcon").Visible);
                // Four subkeys are expected, matching the four profiles just saved.
                Assert.Equal(4, Registry.LocalMachine.OpenSubKey(MyConst.BaseKey).GetSubKeyNames().Length);

                app.Open();
                app.Get<Button>("Profilbox_btnAdd").PerformClick();
                app.Profiles.ProfArr[0].NameProfile = "Changed";
                // What Cancel does once its question is answered Yes:
                app.Call("LoadProfile");
                // Both the added fifth profile and the rename are discarded; the names and the
                // grid's row count are those of the earlier save.
                Assert.Equal(new[] { "Editor", "Synth", "Empty", "Profile" }, app.Profiles.ProfArr.Select(p => p.NameProfile));
                Assert.Equal(4, app.Get<DataGridView>("Profilbox_gridLayout").Rows.Count);
            }
        }

        [Fact]
        public void TheChosenLanguageIsKeptAndShownAtTheNextStart()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                app.Get<ToolStripMenuItem>("russianItem").PerformClick();
                // LoadLang returns the clicked item's culture name, and the menu item for the
                // current language is shown in bold.
                Assert.Equal("ru-RU", MyLanguage.LoadLang());
                Assert.True(app.Get<ToolStripMenuItem>("russianItem").Font.Bold);
                app.Get<ToolStripMenuItem>("LangEng").PerformClick();
                Assert.Equal("en-US", MyLanguage.LoadLang());
                Assert.True(app.Get<ToolStripMenuItem>("englishItem").Font.Bold);
            }
            // Each pass below replaces the thread's UI culture, so it is kept here and restored in
            // finally.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                foreach (string lang in new[] { "en-US", "ru-RU" })
                {
                    MyLanguage.Lang = lang;
                    // Each pass builds a fresh main form under the culture that LoadLang returns,
                    // so the Apply caption shows which language's resources were used.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(MyLanguage.LoadLang());
                    File.Delete(TestEntry.StandInFile("hotkeys"));   // as Windows drops a destroyed window's hotkeys
                    using (Footswitch next = new Footswitch())
                    {
                        Button apply = (Button)next.Controls.Find("btnApply", true)[0];
                        Assert.Equal(lang == "en-US" ? "Apply" : "Применить", apply.Text);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void HelpOpensTheManualAndAboutNamesTheProgramAndVersion()
        {
            string bin = Path.Combine(Path.GetTempPath(), "footswitch-opener");
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            // Removing any earlier result first stops a leftover file from ending the wait below.
            File.Delete(opened);
            // Stands in for the desktop's document opener: records what it is asked to open.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            // The written script is not executable until chmod has run, so the test waits for
            // chmod before the click.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first in PATH puts the script ahead of any system opener; PATH is
            // restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
                {
                    app.Get<ToolStripMenuItem>("russianHelpToolStripMenuItem").PerformClick();
                    // Polls up to 50 times at 100 ms, about five seconds, because the opener runs
                    // as a separate process.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) Thread.Sleep(100);
                    Assert.Equal(Application.StartupPath + "/Help/UserManualFMS.pdf", File.ReadAllText(opened).Trim());
                    string manual = Path.Combine(Path.GetDirectoryName(typeof(Footswitch).Assembly.Location), "Help", "UserManualFMS.pdf");
                    Assert.StartsWith("%PDF", File.ReadAllText(manual));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            using (AboutBox about = new AboutBox())
            {
                // Joins the texts of the About box's top-level controls so the name and the
                // version can be found in any of them.
                string text = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
                Assert.Contains("Footswitch Management Software", text);
                Assert.Contains(typeof(Footswitch).Assembly.GetName().Version.ToString(), text);
            }
        }
    }
}
