using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lay_out;

namespace Footswitch
{
    /// <summary>
    /// Reads the first joystick through winmm on a timer of the form's thread: a button that goes
    /// down raises EventNumberBtn with its number (the pedal event it runs), a change of the X axis
    /// raises EventMidiVle with the position scaled to 0..127. Nothing is raised while no joystick
    /// answers.
    /// </summary>
    class Joystick
    {
        /// <summary>
        /// Id of the first joystick for winmm.
        /// </summary>
        private const int JOYSTICKID1 = 0;
        private const uint JOY_RETURNALL = 0xFF;
        /// <summary>
        /// Top of the axis range; larger readings are clamped to it before scaling.
        /// </summary>
        private const uint AxisMax = 65535;

        [StructLayout(LayoutKind.Sequential)]
        private struct JOYINFOEX
        {
            public uint dwSize;
            public uint dwFlags;
            public uint dwXpos;
            public uint dwYpos;
            public uint dwZpos;
            public uint dwRpos;
            public uint dwUpos;
            public uint dwVpos;
            public uint dwButtons;
            public uint dwButtonNumber;
            public uint dwPOV;
            public uint dwReserved1;
            public uint dwReserved2;
        }

        [DllImport("winmm.dll")]
        private static extern int joyGetPosEx(int uJoyID, ref JOYINFOEX pji);

        public delegate void EventBtn(int Btn);
        public event EventBtn EventNumberBtn;

        public delegate void EventVle(int MidiVle);
        public event EventVle EventMidiVle;

        private uint _Buttons;
        /// <summary>
        /// Nullable so that the first reading always differs and raises EventMidiVle.
        /// </summary>
        private int? _MidiVle;

        public Joystick(IContainer container)
        {
            Timer timer = new Timer(container);
            // Polled every 50 ms, so a press and release that both fall inside one interval go
            // unseen.
            timer.Interval = 50;
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            JOYINFOEX info = new JOYINFOEX();
            // joyGetPosEx needs dwSize set to the struct size, or it fails.
            info.dwSize = (uint)Marshal.SizeOf(typeof(JOYINFOEX));
            info.dwFlags = JOY_RETURNALL;
            // A nonzero result means no joystick or an error. The last button state is kept, so
            // buttons still held when the joystick answers again do not fire.
            if (joyGetPosEx(JOYSTICKID1, ref info) != 0) return;

            for (int i = 0; i < MyConst.FootKeyPressStr.Length; i++)
            {
                uint bit = 1u << i;
                // Fires only on the press edge, not while held and not on release.
                if ((info.dwButtons & bit) != 0 && (_Buttons & bit) == 0 && EventNumberBtn != null)
                {
                    EventNumberBtn(i);
                }
            }
            _Buttons = info.dwButtons;

            // Scaled to 0..127 in uint arithmetic; for example, X 32768 gives 32768*127/65535 =
            // 63.
            int midiVle = (int)(Math.Min(info.dwXpos, AxisMax) * 127 / AxisMax);
            if (midiVle != _MidiVle)
            {
                _MidiVle = midiVle;
                if (EventMidiVle != null)
                {
                    EventMidiVle(midiVle);
                }
            }
        }
    }
}
