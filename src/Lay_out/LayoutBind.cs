using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Lay_out
{
    /// <summary>
    /// One bind of a pedal event over BIND_STRUCT, which Save and Export store as its marshaled
    /// bytes.
    /// </summary>
    public class LayoutBind : INotifyPropertyChanged
    {
        /// <summary>
        /// Kept as a field, not a property, so that setters can assign nested members such as
        /// _Mouse_Btn in place; a property would hand back a copy of the struct and the write would
        /// be lost.
        /// </summary>
        private BIND_STRUCT _Bind;

        public delegate void EventInvers(string nameInvers, bool Invers);
        public event EventInvers EventInversChecked;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Run-time state of the Control Change toggle; not stored.
        /// </summary>
        public byte? ValueBuf;

        public static int GetSizeOf_BIND_STRUCT
        {
            // The unmanaged size, which is the length of every array BindByte gives.
            get { return Marshal.SizeOf(typeof(BIND_STRUCT)); }
        }

        public LayoutBind()
        {
            _Bind.Comment = "";
            _Bind._EnableBind = true;
            _Bind._Mouse_Btn.Window_lParam = "";
            _Bind._Mouse_Btn.Window_Class = "";
            _Bind._Mouse_Btn.Window_Caption = "";
            _Bind._Mouse_Btn.Window_wParam = "";
            _Bind._Mouse_Btn.Window_Click = true;
            // These start at MyConst.Off (128) rather than 0, since 0 is a data value.
            _Bind._Midi_Mes.Value2_val = MyConst.Off;
            _Bind._Midi_Mes.ProgChValue2_val = MyConst.Off;
            // Goes through the property, not the field, so that BindTo_Txt is filled as well.
            BindTo = BIND_TO.BIND_TO_NEW;
        }

        /// <summary>
        /// Nothing is defaulted here; the bytes decide every field, and a short array leaves the
        /// trailing fields zero.
        /// </summary>
        public LayoutBind(byte[] BindByte)
        {
            this.BindByte = BindByte;
        }

        public byte[] BindByte
        {
            // A new array on each read, so changing the returned bytes does not change the bind.
            get { return ToBytes(_Bind); }
            // A null array throws. Extra bytes beyond the struct size are ignored.
            set { _Bind = (BIND_STRUCT)FromBytes(value, typeof(BIND_STRUCT)); }
        }

        /// <summary>
        /// The marshaled bytes of a struct.
        /// </summary>
        internal static byte[] ToBytes(object Struct)
        {
            byte[] bytes = new byte[Marshal.SizeOf(Struct)];
            // Pinned so the collector cannot move the array while StructureToPtr writes through
            // its raw address.
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            // false because the buffer is new and holds no earlier structure whose memory would
            // need freeing.
            Marshal.StructureToPtr(Struct, handle.AddrOfPinnedObject(), false);
            handle.Free();
            return bytes;
        }

        /// <summary>
        /// A struct from its marshaled bytes; missing bytes at the end read as zero.
        /// </summary>
        internal static object FromBytes(byte[] Bytes, Type StructType)
        {
            byte[] bytes = new byte[Marshal.SizeOf(StructType)];
            // Example: 10 bytes for a 16-byte struct fill the first 10, and the last 6 stay zero.
            Array.Copy(Bytes, bytes, Math.Min(Bytes.Length, bytes.Length));
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            object result = Marshal.PtrToStructure(handle.AddrOfPinnedObject(), StructType);
            handle.Free();
            return result;
        }

        public object Clone()
        {
            // The byte round trip copies the whole struct, strings included. ValueBuf and the
            // event subscribers are not part of the struct, so the clone starts without them.
            return new LayoutBind(BindByte);
        }

        /// <summary>
        /// MouseBtn_WindowLParam as a number: hexadecimal with "0x", else decimal; 0 when it is
        /// neither.
        /// </summary>
        public int GetMouseBtn_WindowLParam()
        {
            // Surrounding blanks are allowed. A null string throws here, before the try.
            string lParam = MouseBtn_WindowLParam.Trim();
            try
            {
                if (lParam.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    return Convert.ToInt32(lParam.Substring(2), 16);
                return Convert.ToInt32(lParam);
            }
            catch (Exception)
            {
                // Bad text and text that overflows both give 0, so they cannot be told apart from
                // a real "0".
                return 0;
            }
        }

        public bool EnableBind
        {
            get { return _Bind._EnableBind; }
            set { _Bind._EnableBind = value; }
        }

        /// <summary>
        /// Setting the type also sets BindTo_Txt to the type's text.
        /// </summary>
        public BIND_TO BindTo
        {
            get { return _Bind._BindTo; }
            set
            {
                _Bind._BindTo = value;
                // MyBindTo_Txt is indexed by the enum's value, so its order must match BIND_TO. A
                // value past its end throws. The text is stored in the struct, so it is saved with
                // the bind.
                _Bind.BindTo_Txt = ((BaseLst)MyConst.MyBindTo_Txt[(int)value]).Txt;
            }
        }

        public string BindTo_Txt
        {
            get { return _Bind.BindTo_Txt; }
        }

        public string Comment
        {
            get { return _Bind.Comment; }
            set { _Bind.Comment = value; }
        }

        public ushort Delay_val
        {
            get { return _Bind._Delay_val; }
            set { _Bind._Delay_val = value; }
        }

        public bool MouseBtn_Click
        {
            get { return _Bind._Mouse_Btn.Window_Click; }
            set { _Bind._Mouse_Btn.Window_Click = value; }
        }

        public bool MouseBtn_WM_com
        {
            get { return _Bind._Mouse_Btn.Window_WM_com; }
            set { _Bind._Mouse_Btn.Window_WM_com = value; }
        }

        public string MouseBtn_WindowCaption
        {
            get { return _Bind._Mouse_Btn.Window_Caption; }
            set { _Bind._Mouse_Btn.Window_Caption = value; }
        }

        public string MouseBtn_WindowClass
        {
            get { return _Bind._Mouse_Btn.Window_Class; }
            set { _Bind._Mouse_Btn.Window_Class = value; }
        }

        public string MouseBtn_WindowLParam
        {
            get { return _Bind._Mouse_Btn.Window_lParam; }
            set { _Bind._Mouse_Btn.Window_lParam = value; }
        }

        public string MouseBtn_WindowWParam
        {
            get { return _Bind._Mouse_Btn.Window_wParam; }
            set { _Bind._Mouse_Btn.Window_wParam = value; }
        }

        public bool CAPTION_chkBox
        {
            get { return _Bind._Mouse_Btn.Window_Capt_chkBox; }
            set { _Bind._Mouse_Btn.Window_Capt_chkBox = value; }
        }

        public bool CLASS_chkBox
        {
            get { return _Bind._Mouse_Btn.Window_Class_chkBox; }
            set { _Bind._Mouse_Btn.Window_Class_chkBox = value; }
        }

        public byte KeyPrs_Codeval
        {
            get { return _Bind._Key_Prs.Code_val; }
            set { _Bind._Key_Prs.Code_val = value; }
        }

        public bool KeyPrs_Shiftval
        {
            get { return _Bind._Key_Prs.Shift_val; }
            set { _Bind._Key_Prs.Shift_val = value; }
        }

        public bool KeyPrs_Ctrlval
        {
            get { return _Bind._Key_Prs.Ctrl_val; }
            set { _Bind._Key_Prs.Ctrl_val = value; }
        }

        public bool KeyPrs_Altval
        {
            get { return _Bind._Key_Prs.Alt_val; }
            set { _Bind._Key_Prs.Alt_val = value; }
        }

        /// <summary>
        /// The only property that raises PropertyChanged. It raises it even when the value is
        /// unchanged.
        /// </summary>
        public MIDI_CommandNames MidiMes_message
        {
            get { return _Bind._Midi_Mes.MessageKey_val; }
            set
            {
                _Bind._Midi_Mes.MessageKey_val = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("MidiMes_message"));
                }
            }
        }

        public byte MidiMes_note
        {
            get { return _Bind._Midi_Mes.Note_val; }
            set { _Bind._Midi_Mes.Note_val = value; }
        }

        public byte MidiMes_velocity
        {
            get { return _Bind._Midi_Mes.Velocity_val; }
            set { _Bind._Midi_Mes.Velocity_val = value; }
        }

        public byte MidiMes_Param
        {
            get { return _Bind._Midi_Mes.Param_val; }
            set { _Bind._Midi_Mes.Param_val = value; }
        }

        public byte MidiMes_Value
        {
            get { return _Bind._Midi_Mes.Value_val; }
            set { _Bind._Midi_Mes.Value_val = value; }
        }

        public byte MidiMes_Value2
        {
            get { return _Bind._Midi_Mes.Value2_val; }
            set { _Bind._Midi_Mes.Value2_val = value; }
        }

        public byte MidiMes_Programm
        {
            get { return _Bind._Midi_Mes.Programm_val; }
            set { _Bind._Midi_Mes.Programm_val = value; }
        }

        public byte MidiMes_ProgChValue2
        {
            get { return _Bind._Midi_Mes.ProgChValue2_val; }
            set { _Bind._Midi_Mes.ProgChValue2_val = value; }
        }

        /// <summary>
        /// Program Change numbered from 0 (Invers off).
        /// </summary>
        public bool MidiMes_Invers_0
        {
            // Invers_0 and Invers_1 are two views of one flag, so setting either one flips the
            // other. Only the property that was set raises EventInversChecked, with its own name
            // and the value passed in.
            get { return !_Bind._Midi_Mes.Invers; }
            set
            {
                _Bind._Midi_Mes.Invers = !value;
                if (EventInversChecked != null)
                {
                    EventInversChecked("MidiMes_Invers_0", value);
                }
            }
        }

        /// <summary>
        /// Program Change numbered from 1 (Invers on).
        /// </summary>
        public bool MidiMes_Invers_1
        {
            get { return _Bind._Midi_Mes.Invers; }
            set
            {
                _Bind._Midi_Mes.Invers = value;
                if (EventInversChecked != null)
                {
                    EventInversChecked("MidiMes_Invers_1", value);
                }
            }
        }
    }

    /// <summary>
    /// One program (exe file name) of a pedal event over AppStrStruc.
    /// </summary>
    public class AppStr
    {
        /// <summary>
        /// A field for the same reason as LayoutBind._Bind.
        /// </summary>
        private AppStrStruc _App;

        public static int GetSizeOf_AppStrStruc
        {
            get { return Marshal.SizeOf(typeof(AppStrStruc)); }
        }

        public AppStr()
        {
            _App.Applic = "";
        }

        public AppStr(byte[] ApplicByte)
        {
            this.ApplicByte = ApplicByte;
        }

        public string ApplicBind
        {
            get { return _App.Applic; }
            set { _App.Applic = value; }
        }

        public byte[] ApplicByte
        {
            get { return LayoutBind.ToBytes(_App); }
            set { _App = (AppStrStruc)LayoutBind.FromBytes(value, typeof(AppStrStruc)); }
        }

        public object Clone()
        {
            // A deep copy through the marshaled bytes.
            return new AppStr(ApplicByte);
        }
    }
}
