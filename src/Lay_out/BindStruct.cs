/*
 * Data-only types describing a binding. Each BIND_STRUCT holds a delay, a mouse/window target, a
 * key press with modifier flags and a MIDI message, alongside a BIND_TO value and text fields.
 * Marshalling attributes fix every string's size, so each struct has a fixed-size unmanaged
 * layout.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace Lay_out
{
    public struct AppStrStruc
    {
        /// <summary>
        /// ByValTStr marshals as an inline 32-character buffer; longer strings are cut to 31
        /// characters plus a terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Applic;
    }

    public struct BIND_STRUCT
    {
        public ushort _Delay_val;
         
        public MOU_BIND _Mouse_Btn;
         
        public KEY_BIND _Key_Prs;
        
        public MIDI_BIND _Midi_Mes;
        
        public BIND_TO _BindTo;

        public bool _EnableBind;

        /// <summary>
        /// Both text fields marshal as inline 64-character buffers, truncated the same way.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Comment;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string BindTo_Txt;
    }

    public struct KEY_BIND
    {
        public bool Shift_val;

        public bool Ctrl_val;

        public bool Alt_val;

        public byte Code_val;
    }

    /// <summary>
    /// Strings sit back to back: 0+24=24, 24+128=152, 152+128=280, 280+24=304. Each bool marshals
    /// as a 4-byte BOOL in an 8-byte slot, and Size 336 covers the last one at 328. Changing any
    /// SizeConst means shifting every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 336)]
    public struct MOU_BIND
    {
        [FieldOffset(0)]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string Window_lParam;

        [FieldOffset(24)]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Window_Class;

        [FieldOffset(152)]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Window_Caption;

        [FieldOffset(280)]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string Window_wParam;

        [FieldOffset(304)]
        public bool Window_Click;

        [FieldOffset(312)]
        public bool Window_WM_com;

        [FieldOffset(320)]
        public bool Window_Capt_chkBox;

        [FieldOffset(328)]
        public bool Window_Class_chkBox;
    }

    /// <summary>
    /// Values are MIDI status bytes with the channel nibble at 0.
    /// </summary>
    public enum MIDI_CommandNames : byte
    {
        MIDI_Null     = 0,
        MIDI_KEYON    = 0x90,
        MIDI_KEYOFF   = 0x80,
        MIDI_CtrlChan = 0xB0,
        MIDI_ProgChan = 0xC0
    }

    public struct MIDI_BIND
    {
        public MIDI_CommandNames MessageKey_val;

        public byte Note_val;

        public byte Velocity_val;

        public byte Param_val;

        public byte Value_val;

        public byte Value2_val;

        public byte Programm_val;

        public byte ProgChValue2_val;

        public bool Invers;
    }

    /// <summary>
    /// Members after BIND_TO_NEW take 1 to 4 in order, so reordering them changes their numeric
    /// values.
    /// </summary>
    public enum BIND_TO : int
    {
        BIND_TO_NEW = 0,
        BIND_TO_MOUSE_BTN,
        BIND_TO_KEYB,
        BIND_TO_DELAY,
        BIND_TO_MIDI        
    }    
    
}
