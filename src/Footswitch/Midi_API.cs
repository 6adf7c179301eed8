using System;
using System.Runtime.InteropServices;

namespace Footswitch
{
    /// <summary>
    /// The winmm MIDI output calls that Midi makes.
    /// </summary>
    static class Midi_API
    {
        [DllImport("winmm.dll")]
        public static extern uint midiOutGetNumDevs();

        [DllImport("winmm.dll")]
        public static extern uint midiInGetNumDevs();

        /// <summary>
        /// cbMidiOutCaps must be the marshaled size of MIDIOUTCAPS. The result is an MMSYSERR code,
        /// 0 on success.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern uint midiOutGetDevCaps(int uDeviceID, out Midi_StructConst.MIDIOUTCAPS lpMidiOutCaps, uint cbMidiOutCaps);

        /// <summary>
        /// The handle returned must later be passed to midiOutClose, or the device stays open.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern int midiOutOpen(out IntPtr lphmo, int uDeviceID, IntPtr dwCallback, IntPtr dwInstance, int dwFlags);

        /// <summary>
        /// dwMsg packs the status in the low byte with the two data bytes above it: Note On,
        /// channel 0, note 60, velocity 100 is 0x643C90.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern int midiOutShortMsg(IntPtr hmo, int dwMsg);

        /// <summary>
        /// Turns off all notes on every channel of the device.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern int midiOutReset(IntPtr hmo);

        [DllImport("winmm.dll")]
        public static extern int midiOutClose(IntPtr hmo);
    }

    /// <summary>
    /// Layouts and codes passed to and from the Midi_API calls.
    /// </summary>
    static class Midi_StructConst
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct MIDIOUTCAPS
        {
            public ushort wMid;
            public ushort wPid;
            public uint vDriverVersion;
            /// <summary>
            /// Fixed 32-character buffer, so longer port names arrive cut short.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
            public ushort wTechnology;
            public ushort wVoices;
            public ushort wNotes;
            public ushort wChannelMask;
            public uint dwSupport;
        }

        /// <summary>
        /// The MMSYSERR and MIDIERR results of the winmm calls, shown by name.
        /// </summary>
        public enum Result
        {
            MMSYSERR_NOERROR = 0,
            MMSYSERR_ERROR = 1,
            MMSYSERR_BADDEVICEID = 2,
            MMSYSERR_NOTENABLED = 3,
            MMSYSERR_ALLOCATED = 4,
            MMSYSERR_INVALHANDLE = 5,
            MMSYSERR_NODRIVER = 6,
            MMSYSERR_NOMEM = 7,
            MMSYSERR_NOTSUPPORTED = 8,
            MMSYSERR_BADERRNUM = 9,
            MMSYSERR_INVALFLAG = 10,
            MMSYSERR_INVALPARAM = 11,
            MMSYSERR_HANDLEBUSY = 12,
            MMSYSERR_INVALIDALIAS = 13,
            MMSYSERR_BADDB = 14,
            MMSYSERR_KEYNOTFOUND = 15,
            MMSYSERR_READERROR = 16,
            MMSYSERR_WRITEERROR = 17,
            MMSYSERR_DELETEERROR = 18,
            MMSYSERR_VALNOTFOUND = 19,
            MMSYSERR_NODRIVERCB = 20,
            MIDIERR_UNPREPARED = 64,
            MIDIERR_STILLPLAYING = 65,
            MIDIERR_NOMAP = 66,
            MIDIERR_NOTREADY = 67,
            MIDIERR_NODEVICE = 68,
            MIDIERR_INVALIDSETUP = 69,
            MIDIERR_BADOPENMODE = 70,
            MIDIERR_DONT_CONTINUE = 71
        }
    }
}
