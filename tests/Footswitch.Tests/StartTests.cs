/*
 * Builds the program without opening its form and checks that it starts hidden, with only the tray
 * icon, its hotkeys registered and the three sample profiles loaded. It then checks that the
 * tray's Edit item shows the form and that Exit disposes it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lay_out;
using Xunit;

namespace Footswitch.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInTheTrayWithHotkeysAndProfilesAndTrayEditAndExitWork()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()))
            {
                string[] hotkeys = File.ReadAllLines(TestEntry.StandInFile("hotkeys"));
                Assert.Equal(12, hotkeys.Length);
                Assert.All(hotkeys, line => Assert.StartsWith(app.Form.Handle.ToInt64() + " ", line));
                Assert.Equal(new[] { "Editor", "Synth", "Empty" }, app.Profiles.ProfArr.Select(p => p.NameProfile));
                Assert.False(app.Form.Visible);
                Assert.True(app.Get<NotifyIcon>("notifyIcon").Visible);

                app.Click("MenuTray_MouseClick", "MenuTray_Edit");
                Assert.True(app.Form.Visible);
                Assert.False(app.Get<NotifyIcon>("notifyIcon").Visible);

                app.Click("MenuTray_MouseClick", "MenuTray_Exit");
                Assert.True(app.Form.IsDisposed);
                // After Exit, the hotkeys file holds one line fewer than the twelve written at
                // start.
                Assert.Equal(11, File.ReadAllLines(TestEntry.StandInFile("hotkeys")).Length);
            }
        }
    }
}
