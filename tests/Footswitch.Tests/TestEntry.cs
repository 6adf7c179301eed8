using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Lay_out;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Footswitch.Tests
{
    /// <summary>
    /// The program reads its version from the entry assembly, which a test domain lacks: running
    /// this empty Main once makes the tests the entry assembly (same version as the program).
    /// </summary>
    public static class TestEntry
    {
        /// <summary>
        /// Empty on purpose: running it only makes this assembly the entry assembly.
        /// </summary>
        public static void Main()
        {
        }

        public static void Ensure()
        {
            // Only the first call runs Main; after that the entry assembly is no longer null.
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestEntry).Assembly.Location);
        }

        /// <summary>
        /// A file of the stand-in for Windows (stubs/): FOOTSWITCH_STUBS, else its folder under the
        /// temp folder.
        /// </summary>
        public static string StandInFile(string name)
        {
            string folder = Environment.GetEnvironmentVariable("FOOTSWITCH_STUBS");
            // An unset or empty FOOTSWITCH_STUBS falls back to "footswitch-stubs" under the temp
            // folder.
            return Path.Combine(string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "footswitch-stubs") : folder, name);
        }

        /// <summary>
        /// Removes everything the program stored in the registry.
        /// </summary>
        public static void ClearRegistry()
        {
            Ensure();
            // false: no exception when nothing is stored yet.
            Registry.LocalMachine.DeleteSubKeyTree(MyConst.BaseKeyMini, false);
        }

        /// <summary>
        /// Three profiles with binds of every kind, applications, and every profile setting.
        /// </summary>
        internal static LayoutArrayButton[] SampleProfiles()
        {
            LayoutArrayButton first = new LayoutArrayButton();
            first.NameProfile = "Editor";
            first.NumberChange = 3;
            first.MidiPort = "Microsoft MIDI Mapper";
            first.ButtonArr[0].FirstMain = true;
            first.ButtonArr[0].ApplicArray.Add(new AppStr { ApplicBind = "notepad.exe" });
            first.ButtonArr[0].ApplicArray.Add(new AppStr { ApplicBind = "sleep" });
            first.ButtonArr[0].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_KEYB, KeyPrs_Codeval = 0x41, KeyPrs_Ctrlval = true, Comment = "Ctrl+A" });
            // A disabled bind, so the save-and-load tests also cover EnableBind false.
            first.ButtonArr[0].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_DELAY, Delay_val = 20000, EnableBind = false });
            first.ButtonArr[5].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MOUSE_BTN, MouseBtn_WindowLParam = "0x00140010", MouseBtn_WindowClass = "Edit", CLASS_chkBox = true, MouseBtn_WindowCaption = "Untitled" });
            // A command message with a wParam instead of a click.
            first.ButtonArr[11].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MOUSE_BTN, MouseBtn_Click = false, MouseBtn_WM_com = true, MouseBtn_WindowWParam = "40001" });

            LayoutArrayButton second = new LayoutArrayButton();
            second.NameProfile = "Synth";
            second.EnableProfile = false;
            second.CloneApp = true;
            second.ButtonArr[1].ApplicArray.Add(new AppStr { ApplicBind = "synth.exe" });
            second.ButtonArr[1].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MIDI, MidiMes_message = MIDI_CommandNames.MIDI_KEYON, MidiMes_note = 60, MidiMes_velocity = 100 });
            // Increment and Decrement settings, so both kinds of second value are saved and
            // loaded.
            second.ButtonArr[2].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MIDI, MidiMes_message = MIDI_CommandNames.MIDI_CtrlChan, MidiMes_Param = 7, MidiMes_Value = 10, MidiMes_Value2 = MyConst.Increment });
            second.ButtonArr[3].BindArray.Add(new LayoutBind { BindTo = BIND_TO.BIND_TO_MIDI, MidiMes_message = MIDI_CommandNames.MIDI_ProgChan, MidiMes_Programm = 5, MidiMes_Invers_1 = true, MidiMes_ProgChValue2 = MyConst.Decrement });

            LayoutArrayButton third = new LayoutArrayButton();
            // No binds or applications, so an empty profile is also saved, loaded and compared.
            third.NameProfile = "Empty";
            return new[] { first, second, third };
        }

        /// <summary>
        /// Everything a profile stores, as text, to compare two profiles.
        /// </summary>
        internal static string Describe(LayoutArrayButton profile)
        {
            // Example shape: "name|enabled|clone|channel|port|firstMain:bind64,bind64:app,app|…",
            // with one part per button. Binds compare by their stored bytes in base64.
            return string.Join("|", new[] { profile.NameProfile, profile.EnableProfile.ToString(), profile.CloneApp.ToString(),
                profile.NumberChange.ToString(), profile.MidiPort }.Concat(profile.ButtonArr.Select(button =>
                button.FirstMain + ":" + string.Join(",", button.BindArray.Select(b => Convert.ToBase64String(b.BindByte))) + ":" +
                string.Join(",", button.ApplicArray.Select(a => a.ApplicBind)))));
        }
    }
}
