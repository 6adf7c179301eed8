/*
 * Each test opens the editor window through FormHarness, works its private controls and handlers
 * by field and method name, and checks that every change lands in the profiles held in
 * MyProfileArr. The covered changes are the application list of an event, the First application
 * flag, cloning, and the MIDI port, channel and reset on the MIDI tab.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lay_out;
using Xunit;

namespace Footswitch.Tests
{
    public class AppTests
    {
        [Fact]
        public void ApplicationsAreAddedMovedMarkedFirstAndClonedToEveryEvent()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                LayoutButton first = app.Profiles.ProfArr[0].ButtonArr[0];
                app.Tab("tabPage_App");
                // This selects event 0 of profile 0, whose sample list already holds notepad.exe
                // and sleep, so the added row has index 2.
                app.Click("rdobtn_Click", "rdobtn_00_Btn1_Down");
                app.Get<Button>("btnAddAppAuto").PerformClick();
                // Typing into the new row's cell writes straight through to the event's
                // ApplicArray.
                app.Get<DataGridView>("gridAppAuto").Rows[2].Cells[0].Value = "synth.exe";
                Assert.Equal(new[] { "notepad.exe", "sleep", "synth.exe" }, first.ApplicArray.Select(a => a.ApplicBind));

                // Up and Down act on the selected row, the new last one, so each swaps it with its
                // neighbour and the pair cancels out.
                app.Get<Button>("btnUpAppAuto").PerformClick();
                Assert.Equal(new[] { "notepad.exe", "synth.exe", "sleep" }, first.ApplicArray.Select(a => a.ApplicBind));
                app.Get<Button>("btnDownAppAuto").PerformClick();
                Assert.Equal(new[] { "notepad.exe", "sleep", "synth.exe" }, first.ApplicArray.Select(a => a.ApplicBind));

                app.Get<CheckBox>("App_chkBox").Checked = false;
                Assert.False(first.FirstMain);

                // Clone copies event 0's list to every event of the profile and leaves CloneApp
                // cleared.
                app.Get<Button>("CloneBtn").PerformClick();
                Assert.All(app.Profiles.ProfArr[0].ButtonArr, button =>
                    Assert.Equal(new[] { "notepad.exe", "sleep", "synth.exe" }, button.ApplicArray.Select(a => a.ApplicBind)));
                Assert.False(app.Profiles.ProfArr[0].CloneApp);
            }
        }
    }

    public class MidiTabTests
    {
        [Fact]
        public void PortListInfoChannelAndResetReachThePort()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                app.Tab("tabPage_Midi");
                ComboBox ports = app.Get<ComboBox>("cbo_MidiPort");
                ListBox info = app.Get<ListBox>("lstBox_MidiPortInfo");
                Assert.Equal(2, ports.Items.Count);
                // The first listed port starts selected, and its details fill the info list.
                Assert.Equal("Microsoft MIDI Mapper", ((BaseLst)ports.SelectedItem).Txt);
                Assert.Contains("Product: Midi Mapper", info.Items.Cast<string>());

                // Choosing a port stores its text in the active profile and redraws the info list.
                ports.SelectedIndex = 1;
                Assert.Equal(((BaseLst)ports.Items[1]).Txt, app.Profiles.ProfArr[0].MidiPort);
                Assert.Contains("MIDI output device: MIDI hardware port", info.Items.Cast<string>());

                app.Get<ComboBox>("cbo_MidiChannel").SelectedIndex = 9;
                Assert.Equal(9, app.Profiles.ProfArr[0].NumberChange);

                // With list entry 1 chosen, reset opens device 0, and the info list is replaced by
                // the single result line.
                app.Get<Button>("ResetMidiBtn").PerformClick();
                Assert.Equal(new[] { "midiOutOpen 0", "midiOutReset", "midiOutClose" }, File.ReadAllLines(TestEntry.StandInFile("log")));
                Assert.Equal(new[] { "Reset MIDI Port: MMSYSERR_NOERROR" }, info.Items.Cast<string>());
            }
        }

        [Fact]
        public void EachLoadedProfileKeepsItsOwnPortAndAnUnknownPortBecomesTheFirst()
        {
            // The window is not opened here, so the port check runs while the window is built over
            // the saved profiles. Profile 0 names the second listed port and keeps it, while
            // profile 1 names no known port and gets the mapper.
            LayoutArrayButton[] profiles = TestEntry.SampleProfiles();
            profiles[0].MidiPort = "Footswitch stand-in MIDI out";
            profiles[1].MidiPort = "Gone";
            using (FormHarness app = new FormHarness(profiles))
            {
                Assert.Equal(new[] { "Footswitch stand-in MIDI out", "Microsoft MIDI Mapper" },
                    app.Profiles.ProfArr.Take(2).Select(p => p.MidiPort));
                // The combo follows active profile 0, whose port is the second entry.
                Assert.Equal(1, app.Get<ComboBox>("cbo_MidiPort").SelectedIndex);
            }
        }
    }
}
