using System.Collections.Generic;
using System.ComponentModel;

namespace Lay_out
{
    /// <summary>
    /// One profile: its name, MIDI port and channel, and the binds and programs of its 12 pedal
    /// events.
    /// </summary>
    public class LayoutArrayButton
    {
        /// <summary>
        /// ButtonArr always holds exactly this many entries from construction on, indexed by event
        /// number 0..11.
        /// </summary>
        public const int CountButtons = 12;

        public delegate void EventPropertyChanged(object sender, string str);
        public event EventPropertyChanged MyPropertyChanged;

        public delegate void EventMidiPortSetOnLoad(object sender, string MidiPort);
        public event EventMidiPortSetOnLoad MidiPortSetOnLoad;

        private string _NameProfile;
        private bool _EnableProfile;
        private bool _CloneApp;
        private byte _NumberChange;
        private string _MidiPort;
        /// <summary>
        /// False until MidiPort is first set; decides which event that set raises.
        /// </summary>
        private bool _MidiPortLoaded;

        public BindingList<LayoutButton> ButtonArr;
        /// <summary>
        /// Created with a single element.
        /// </summary>
        public BindingList<Buttons> Btn;

        /// <summary>
        /// Run-time state of Control Change Increment/Decrement per controller, and of Program
        /// Change Increment/Decrement; not stored.
        /// </summary>
        public Dictionary<byte, byte> IncrementValueCntl;
        public byte? IncrementValueProg;

        public LayoutArrayButton()
        {
            _NameProfile = "Profile";
            _EnableProfile = true;
            // Empty until a port name is set.
            _MidiPort = "";
            ButtonArr = new BindingList<LayoutButton>();
            for (int i = 0; i < CountButtons; i++)
            {
                ButtonArr.Add(new LayoutButton());
            }
            Btn = new BindingList<Buttons>();
            Btn.Add(new Buttons());
            IncrementValueCntl = new Dictionary<byte, byte>();
        }

        public string NameProfile
        {
            get { return _NameProfile; }
            set { _NameProfile = value; }
        }

        public bool EnableProfile
        {
            get { return _EnableProfile; }
            set { _EnableProfile = value; }
        }

        public bool CloneApp
        {
            get { return _CloneApp; }
            set { _CloneApp = value; }
        }

        /// <summary>
        /// MIDI channel 0..15.
        /// </summary>
        public byte NumberChange
        {
            get { return _NumberChange; }
            set
            {
                // Stored without a range check, and the event fires on every set, even when the
                // value is unchanged.
                _NumberChange = value;
                if (MyPropertyChanged != null)
                {
                    MyPropertyChanged(this, "NumberChange");
                }
            }
        }

        /// <summary>
        /// The name of the MIDI output port. The first name set, the loaded one, raises
        /// MidiPortSetOnLoad so that it can be matched with the ports found; every
        /// later one raises MyPropertyChanged.
        /// </summary>
        public string MidiPort
        {
            get { return _MidiPort; }
            set
            {
                // Also raises its event when the same name is set again.
                _MidiPort = value;
                if (!_MidiPortLoaded)
                {
                    _MidiPortLoaded = true;
                    if (MidiPortSetOnLoad != null)
                    {
                        MidiPortSetOnLoad(this, value);
                    }
                }
                else if (MyPropertyChanged != null)
                {
                    MyPropertyChanged(this, "MidiPort");
                }
            }
        }

        /// <summary>
        /// Binds and programs are cloned per entry; events, Btn and the increment state are not
        /// copied. The port is assigned to the field, so the clone's first MidiPort set still
        /// raises MidiPortSetOnLoad.
        /// </summary>
        public object Clone()
        {
            LayoutArrayButton clone = new LayoutArrayButton();
            clone._NameProfile = _NameProfile;
            clone._EnableProfile = _EnableProfile;
            clone._CloneApp = _CloneApp;
            clone._NumberChange = _NumberChange;
            clone._MidiPort = _MidiPort;
            for (int i = 0; i < CountButtons; i++)
            {
                // The clone's 12 entries come from its constructor, so only their contents are
                // filled here.
                clone.ButtonArr[i].FirstMain = ButtonArr[i].FirstMain;
                foreach (LayoutBind bind in ButtonArr[i].BindArray)
                {
                    clone.ButtonArr[i].BindArray.Add((LayoutBind)bind.Clone());
                }
                foreach (AppStr app in ButtonArr[i].ApplicArray)
                {
                    clone.ButtonArr[i].ApplicArray.Add((AppStr)app.Clone());
                }
            }
            return clone;
        }
    }

    /// <summary>
    /// One pedal event of a profile: its binds and the programs they are sent to.
    /// </summary>
    public class LayoutButton
    {
        private BindingList<LayoutBind> _BindArray = new BindingList<LayoutBind>();
        private BindingList<AppStr> _ApplicArray = new BindingList<AppStr>();
        private bool _FirstMain;

        public BindingList<LayoutBind> BindArray
        {
            get { return _BindArray; }
        }

        public BindingList<AppStr> ApplicArray
        {
            get { return _ApplicArray; }
            // The list can be replaced as a whole; BindArray cannot, and is only changed in place.
            set { _ApplicArray = value; }
        }

        /// <summary>
        /// Send the binds to the first program of the list whenever it runs.
        /// </summary>
        public bool FirstMain
        {
            get { return _FirstMain; }
            set { _FirstMain = value; }
        }
    }

    /// <summary>
    /// The pedal event being edited.
    /// </summary>
    public class Buttons
    {
        private byte _ActiveButton;

        public byte ActiveButton
        {
            get { return _ActiveButton; }
            set { _ActiveButton = value; }
        }
    }
}
