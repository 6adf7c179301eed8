/*
 * Each test saves profiles, starts the window over them, and writes the list of windows, with
 * handle, process id, class and title, that is read to find the foreground program. A pedal or
 * joystick input is then fed through the separate pedal program, and the test waits for the log
 * the actions leave. The test compares that log with Event3, the output of event 3's binds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lay_out;
using Xunit;

namespace Footswitch.Tests
{
    /// <summary>
    /// Pedal presses through the stand-in's pedal program, against a running "sleep" that owns two
    /// windows listed as the foreground program.
    /// </summary>
    public class PedalTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so every test has
        /// its own sleep process, killed at the end.
        /// </summary>
        private readonly Process sleep = Process.Start("sleep", "60");

        public void Dispose()
        {
            sleep.Kill();
        }

        private void Windows(bool sleepInFront)
        {
            // Both sleep windows carry its real process id. The first one in the file is taken as
            // the foreground window, so the order decides which program is in front.
            string[] lines = { "0x500001 " + sleep.Id + " Notepad Untitled", "0x500002 " + sleep.Id + " Edit Text" };
            string other = "0x600001 " + Process.GetCurrentProcess().Id + " Other Other";
            File.WriteAllLines(TestEntry.StandInFile("windows"), sleepInFront ? lines.Concat(new[] { other }) : new[] { other }.Concat(lines));
        }

        private static void Pedal(params string[] args)
        {
            // The pedal program sits next to the test assembly and must exit with 0.
            Process pedal = Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pedal"), string.Join(" ", args));
            pedal.WaitForExit();
            Assert.Equal(0, pedal.ExitCode);
        }

        /// <summary>
        /// Event 3 lists "sleep" and has a keystroke, a pause, a click in its Edit window and a MIDI
        /// note on channel 3.
        /// </summary>
        private static LayoutArrayButton Listing(string exe, bool firstMain = false)
        {
            LayoutArrayButton profile = new LayoutArrayButton();
            profile.NameProfile = exe;
            // Channel 2 gives the 0x92 and 0xB2 status bytes in the expected log.
            profile.NumberChange = 2;
            profile.MidiPort = "Microsoft MIDI Mapper";
            LayoutButton button = profile.ButtonArr[3];
            button.FirstMain = firstMain;
            button.ApplicArray.Add(new AppStr { ApplicBind = exe });
            // Ctrl is set, so the A key (0x41) is wrapped in Control (0x11) down and up.
            button.BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_KEYB, KeyPrs_Codeval = 0x41, KeyPrs_Ctrlval = true });
            button.BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_DELAY, Delay_val = 5 });
            // The class check sends the click to the Edit window, 0x500002, and not to the window
            // in front.
            button.BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MOUSE_BTN, MouseBtn_WindowLParam = "0x00140010", MouseBtn_WindowClass = "Edit", CLASS_chkBox = true });
            // A disabled bind is skipped, so no sleep 7 appears in the log.
            button.BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_DELAY, Delay_val = 7, EnableBind = false });
            button.BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MIDI, MidiMes_message = MIDI_CommandNames.MIDI_KEYON, MidiMes_note = 60, MidiMes_velocity = 100 });
            return profile;
        }

        /// <summary>
        /// The log first brings sleep's first window to front, then shows the key, the 5 ms pause,
        /// and left button down and up (0x201/0x202) with lParam 0x140010. It ends with the note on
        /// the mapper, device -1.
        /// </summary>
        private static readonly string[] Event3 =
        {
            "foreground 0x500001", "key 0x11 down", "key 0x41 down", "key 0x41 up", "key 0x11 up", "sleep 5",
            "post 0x500002 0x201 0x1 0x140010", "post 0x500002 0x202 0x0 0x140010",
            "midiOutOpen -1", "midiOutShortMsg 0x00643C92", "midiOutReset", "midiOutClose"
        };

        [Fact]
        public void APedalRunsTheActiveProfilesBindsAgainstTheListedForegroundProgram()
        {
            Windows(true);
            using (FormHarness app = new FormHarness(Listing("sleep")))
            {
                // FormHarness deletes the windows file, so it is written again after the window is
                // built.
                Windows(true);
                Pedal("3");
                Assert.Equal(Event3, app.WaitForLog(Event3.Length));
            }
        }

        [Fact]
        public void APedalDoesNothingForAnUnlistedProgramUnlessFirstApplicationRuns()
        {
            using (FormHarness app = new FormHarness(Listing("sleep"), Listing("notepad.exe", true)))
            {
                Windows(false);
                Pedal("3");
                // With another program in front, the profile listing sleep does nothing, and
                // WaitForLog returns empty after its roughly 5-second wait.
                Assert.Empty(app.WaitForLog(1));

                // Profile 1 has First application set, so its event runs only when a listed
                // program runs.
                app.Profiles.Active_Profil = 1;            // lists notepad.exe, which does not run
                Pedal("3");
                Assert.Empty(app.WaitForLog(1));
                // Once sleep is listed and running, though not in front, the event runs and brings
                // sleep's window to front first.
                app.Profiles.ProfArr[1].ButtonArr[3].ApplicArray[0].ApplicBind = "sleep";
                Pedal("3");
                Assert.Equal(Event3, app.WaitForLog(Event3.Length));
            }
        }

        [Fact]
        public void TestBindTestAllAndF5RunTheSelectedEventsBinds()
        {
            Windows(true);
            using (FormHarness app = new FormHarness(Listing("sleep")).Open())
            {
                Windows(true);
                app.Click("rdobtn_Click", "rdobtn_03_Btn2_Up");     // event 3
                // Test runs only the first bind, the keystroke, so the log stops after its first
                // five lines.
                app.Get<BindingSource>("layoutBindBindingSource").Position = 0;
                app.Get<ToolStripMenuItem>("MenuBindTestBind").PerformClick();
                Assert.Equal(Event3.Take(5), app.WaitForLog(5));

                // The log is deleted between runs so that each comparison starts from an empty
                // log.
                File.Delete(TestEntry.StandInFile("log"));
                app.Get<ToolStripMenuItem>("MenuBindTestallBind").PerformClick();
                Assert.Equal(Event3, app.WaitForLog(Event3.Length));

                File.Delete(TestEntry.StandInFile("log"));
                // F5 runs the selected event's binds, as Test all does.
                app.Call("Footswitch_KeyUp", app.Form, new KeyEventArgs(Keys.F5));
                Assert.Equal(Event3, app.WaitForLog(Event3.Length));
            }
        }

        [Fact]
        public void AutoSwitchMakesTheProfileListingTheForegroundProgramActive()
        {
            using (FormHarness app = new FormHarness(Listing("notepad.exe"), Listing("sleep")).Open())
            {
                CheckBox auto = app.Get<CheckBox>("Profilbox_chkAutoApp");
                // Checking auto switch also ticks the tray item and disables the First application
                // checkbox.
                auto.Checked = true;
                Assert.True(app.Get<ToolStripMenuItem>("MenuTray_AutoProfile").Checked);
                Assert.False(app.Get<CheckBox>("App_chkBox").Enabled);

                Windows(true);
                Pedal("3");
                Assert.Equal(Event3, app.WaitForLog(Event3.Length));
                // A pedal with sleep in front makes profile 1, which lists sleep, active in place
                // of profile 0.
                Assert.Equal(1, app.Profiles.Active_Profil);

                // The tray item turns auto switch off again and unticks the checkbox.
                app.Click("MenuTray_MouseClick", "MenuTray_AutoProfile");
                Assert.False(app.Profiles.AutoSwitch);
                Assert.False(auto.Checked);
            }
        }

        [Fact]
        public void AJoystickButtonRunsItsEventAndTheAxisSendsVolume()
        {
            using (FormHarness app = new FormHarness(Listing("sleep")))
            {
                Windows(true);
                // The wait shows that nothing is logged before any joystick input.
                app.WaitForLog(1);
                Assert.False(File.Exists(TestEntry.StandInFile("log")));

                // The button mask 8 has bit 3 set, which runs event 3. The axis then sends control
                // change 7 on channel 2 (0xB2) with value 0.
                Pedal("joystick", "8", "0");               // button 3 down, axis at 0
                string[] volume0 = { "midiOutOpen -1", "midiOutShortMsg 0x000007B2", "midiOutReset", "midiOutClose" };
                Assert.Equal(Event3.Concat(volume0), app.WaitForLog(Event3.Length + 4));

                File.Delete(TestEntry.StandInFile("log"));
                // With the button still held, the event does not run again, and the axis at 65535
                // sends value 0x7F.
                Pedal("joystick", "8", "65535");           // button held, axis at the top
                Assert.Equal(new[] { "midiOutOpen -1", "midiOutShortMsg 0x007F07B2", "midiOutReset", "midiOutClose" }, app.WaitForLog(4));
            }
        }
    }
}
