using System;
using System.Collections;
using System.Windows.Forms;

namespace Lay_out
{
    /// <summary>
    /// Registry paths, devices, pedal hotkeys and the items of every combo list.
    /// </summary>
    static class MyConst
    {
        public const string BaseKeyMini = @"SOFTWARE\Footswitch Management Software";
        public const string BaseKey = BaseKeyMini + @"\Profiles";
        /// <summary>
        /// The trailing backslash lets a profile name be appended directly, giving "...\Profiles\"
        /// followed by the name.
        /// </summary>
        public const string BaseKeySub = BaseKey + @"\";

        /// <summary>
        /// Column of the profile name in Profilbox_gridLayout.
        /// </summary>
        public const int CurrentCellTextBox = 1;

        /// <summary>
        /// Control Change and Program Change modes that are not a data value (0..127).
        /// </summary>
        public const byte Off = 128;
        public const byte Increment = 129;
        /// <summary>
        /// MyBindTo_MIDI_Value2_Txt puts these three ahead of the values 0..127, so an item's index
        /// there is not its value.
        /// </summary>
        public const byte Decrement = 130;

        public enum DeviceId { FSW_02 = 2, FSW_04 = 4, FSW_02_1 = 8, FSW_02_2 = 16, FSW_02_3 = 32 }

        /// <summary>
        /// The keys the footswitch sends, one per pedal event rbutt_00 .. rbutt_11, rising in
        /// event order.
        /// </summary>
        public enum FootKeyPress
        {
            /// <summary>
            /// The modifier flags sit above the key code: F1 (0x70) | Shift (0x10000) | Control
            /// (0x20000) | Alt (0x40000) = 0x70070.
            /// </summary>
            Event00 = Keys.F1 | Keys.Shift | Keys.Control | Keys.Alt,
            Event01 = Keys.F2 | Keys.Shift | Keys.Control | Keys.Alt,
            Event02 = Keys.F3 | Keys.Shift | Keys.Control | Keys.Alt,
            Event03 = Keys.F4 | Keys.Shift | Keys.Control | Keys.Alt,
            Event04 = Keys.F5 | Keys.Shift | Keys.Control | Keys.Alt,
            Event05 = Keys.F6 | Keys.Shift | Keys.Control | Keys.Alt,
            Event06 = Keys.F7 | Keys.Shift | Keys.Control | Keys.Alt,
            Event07 = Keys.F8 | Keys.Shift | Keys.Control | Keys.Alt,
            Event08 = Keys.F9 | Keys.Shift | Keys.Control | Keys.Alt,
            Event09 = Keys.F10 | Keys.Shift | Keys.Control | Keys.Alt,
            Event10 = Keys.F11 | Keys.Shift | Keys.Control | Keys.Alt,
            Event11 = Keys.F12 | Keys.Shift | Keys.Control | Keys.Alt
        }

        /// <summary>
        /// The hotkey names the constructor registers, in event order.
        /// </summary>
        public static readonly string[] FootKeyPressStr = Array.ConvertAll(
            (FootKeyPress[])Enum.GetValues(typeof(FootKeyPress)), k => Convert.ToString((Keys)k));

        /// <summary>
        /// Joystick has 0, which is not a DeviceId.
        /// </summary>
        public static readonly ArrayList Device = new ArrayList
        {
            new BaseLst("FSW-02", (int)DeviceId.FSW_02),
            new BaseLst("FSW-04", (int)DeviceId.FSW_04),
            new BaseLst("FSW-02+1", (int)DeviceId.FSW_02_1),
            new BaseLst("FSW-02+2", (int)DeviceId.FSW_02_2),
            new BaseLst("FSW-02+3", (int)DeviceId.FSW_02_3),
            new BaseLst("Joystick", 0)
        };

        /// <summary>
        /// In BIND_TO order.
        /// </summary>
        public static readonly ArrayList MyBindTo_Txt = new ArrayList
        {
            new BaseLst("<-- No bind -->", (int)BIND_TO.BIND_TO_NEW),
            new BaseLst("Mouse", (int)BIND_TO.BIND_TO_MOUSE_BTN),
            new BaseLst("Keyboard", (int)BIND_TO.BIND_TO_KEYB),
            new BaseLst("Delay", (int)BIND_TO.BIND_TO_DELAY),
            new BaseLst("MIDI", (int)BIND_TO.BIND_TO_MIDI)
        };

        /// <summary>
        /// In Enum.GetNames order of MIDI_CommandNames.
        /// </summary>
        public static readonly ArrayList MyBindTo_MIDI_CommandNames_Txt = new ArrayList
        {
            new BaseLst("<-- No message -->", (int)MIDI_CommandNames.MIDI_Null),
            new BaseLst("Note Off", (int)MIDI_CommandNames.MIDI_KEYOFF),
            new BaseLst("Note On", (int)MIDI_CommandNames.MIDI_KEYON),
            new BaseLst("Control Change", (int)MIDI_CommandNames.MIDI_CtrlChan),
            new BaseLst("Program Change", (int)MIDI_CommandNames.MIDI_ProgChan)
        };

        public static readonly ArrayList MyBindTo_MIDI_ProgChValue2_Txt = new ArrayList
        {
            new BaseLst("Off", Off),
            new BaseLst("Increment", Increment),
            new BaseLst("Decrement", Decrement)
        };

        public static readonly ArrayList MyBindTo_KeyCode_Txt = new ArrayList();
        public static readonly ArrayList MyBindTo_MIDI_Channel_Txt = new ArrayList();
        public static readonly ArrayList MyBindTo_MIDI_KEYNames_Txt = new ArrayList();
        public static readonly ArrayList MyBindTo_MIDI_PatchNames_0_Txt = new ArrayList();
        public static readonly ArrayList MyBindTo_MIDI_PatchNames_1_Txt = new ArrayList();
        public static readonly ArrayList MyBindTo_MIDI_ControlNames_Txt = new ArrayList();
        /// <summary>
        /// Field initializers run in text order, so the list above is already filled when this
        /// clones it. The clone is shallow and shares those three items. Only the clone gets the
        /// 0..127 values added in the constructor.
        /// </summary>
        public static readonly ArrayList MyBindTo_MIDI_Value2_Txt = (ArrayList)MyBindTo_MIDI_ProgChValue2_Txt.Clone();

        /// <summary>
        /// The MIDI output ports found at start.
        /// </summary>
        public static readonly ArrayList MidiDevice = new ArrayList();

        /// <summary>
        /// Runs after every field initializer.
        /// </summary>
        static MyConst()
        {
            string[] notes = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
            for (int code = 0; code < 256; code++)
            {
                // Each code is added once, so a code with several Keys names gets a single entry,
                // under the name ToString picks.
                if (Enum.IsDefined(typeof(Keys), code))
                    MyBindTo_KeyCode_Txt.Add(new BaseLst(((Keys)code).ToString(), code));
            }
            for (int i = 0; i < 16; i++)
            {
                // Channels are shown as 1..16 but stored as 0..15.
                MyBindTo_MIDI_Channel_Txt.Add(new BaseLst("Channel " + (i + 1), i));
            }
            for (int i = 0; i < 128; i++)
            {
                // Example: 60 gives "60 C4" (60 % 12 = 0, 60 / 12 - 1 = 4), and 0 gives "0 C-1".
                MyBindTo_MIDI_KEYNames_Txt.Add(new BaseLst(i + " " + notes[i % 12] + (i / 12 - 1), i));
                MyBindTo_MIDI_PatchNames_0_Txt.Add(new BaseLst(i.ToString(), i));
                // The shown text starts at 1, but the value stays i: item "1" stores 0. Numbering
                // from one changes only the display.
                MyBindTo_MIDI_PatchNames_1_Txt.Add(new BaseLst((i + 1).ToString(), i));
                MyBindTo_MIDI_ControlNames_Txt.Add(new BaseLst("Controller " + i, i));
                MyBindTo_MIDI_Value2_Txt.Add(new BaseLst(i.ToString(), i));
            }
        }
    }
}
