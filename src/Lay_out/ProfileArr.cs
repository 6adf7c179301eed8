using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using Utilitaires;
using Footswitch.Properties;

namespace Lay_out
{
    class ProfileArr
    {
        public delegate void ArrEventProfile(ArrayList ArrLst, string str, int i);
        public event ArrEventProfile ModifyEvent;

        public delegate void EventProf(int? i);
        public event EventProf DefProfEvent;

        public event EventProf ActiveProfEvent;

        public delegate void EventAutoSwitch(bool aswitch);
        public event EventAutoSwitch AutoSwitchEvent;

        public delegate void EventDeviceVersion(BaseLst DeviceVersion);
        public event EventDeviceVersion DeviceVersionEvent;

        private Utilitaires.ModifyRegistry myRegistry = new Utilitaires.ModifyRegistry();

        private int _Default_Profil;
        private int? _Active_Profil;
        private bool _AutoSwitch;
        private BaseLst _DeviceVersion;

        public ArrayList _DefProfile;
        public BindingList<LayoutArrayButton> ProfArr;

        public ProfileArr()
        {
            ProfArr = new BindingList<LayoutArrayButton>();
            _DefProfile = new ArrayList();
            _Default_Profil = -1;
            _AutoSwitch = false;
            _Active_Profil = null;
            _DeviceVersion = new BaseLst("FSW-02"
                                        , (int)MyConst.DeviceId.FSW_02);
            InitmyRegistry();
        }

        void InitmyRegistry()
        {
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = MyConst.BaseKey;
        }

        /// <summary>
        /// Keeps _DefProfile, the list of profile names, in step with ProfArr; callers change
        /// ProfArr first, so "Add" and "Ins" read the new name from ProfArr at the index already
        /// filled.
        /// </summary>
        protected virtual void OnModifyProfileArr(string str, int i)
        {

            switch (str)
            {
                case "Add":
                    _DefProfile.Add(ProfArr[ProfArr.Count - 1].NameProfile);
                    break;
                case "Del":
                    _DefProfile.RemoveAt(i);
                    break;
                case "Ins":
                    _DefProfile.Insert(i, ProfArr[i].NameProfile);
                    break;
                // Moves the name at i to i-1: after inserting at i-1 the original entry shifts to
                // i+1, which is then removed. Example: [A,B,C] with i=2 gives [A,C,B,C], then
                // [A,C,B].
                case "Up":
                    _DefProfile.Insert(i - 1, _DefProfile[i]);
                    _DefProfile.RemoveAt(i + 1);
                    break;
                // Moves the name at i to i+1: inserting at i+2 leaves the original still at i,
                // which is then removed. Example: [A,B,C] with i=0 gives [A,B,A,C], then [B,A,C].
                case "Down":
                    _DefProfile.Insert(i + 2, _DefProfile[i]);
                    _DefProfile.RemoveAt(i);
                    break;
                default:
                    break;
            }

            // Subscribers receive the live _DefProfile list itself, not a copy.
            if (ModifyEvent != null)
            {
                ModifyEvent(_DefProfile, str, i);
            }

        }

        /// <summary>
        /// Returns the index of the appended profile, which is always the last one.
        /// </summary>
        public int Add(LayoutArrayButton LayoutArrayBtn)
        {
            ProfArr.Add(LayoutArrayBtn);
            OnModifyProfileArr("Add", ProfArr.Count - 1);

            return ProfArr.Count - 1;
        }

        /// <summary>
        /// Returns -1 for an out-of-range index, otherwise i - 1, which is -1 when the first
        /// profile is removed.
        /// </summary>
        public int Del(int i)
        {
            if (i < 0 || i > ProfArr.Count - 1)
                return -1;


            ProfArr.RemoveAt(i);
            OnModifyProfileArr("Del", i);

            // Clears the default when that profile itself was removed; a default after i moves
            // up one slot with its profile.
            if (Default_Profil == i) Default_Profil = -1;
            else if (i < Default_Profil) Default_Profil -= 1;


            return i - 1;

        }

        /// <summary>
        /// Inserting at Count is rejected, so this cannot append; use Add for that.
        /// </summary>
        public int Ins(int i, LayoutArrayButton LayoutArrayBtn)
        {
            if (i < 0 || i > ProfArr.Count - 1)
                return -1;

            ProfArr.Insert(i, LayoutArrayBtn);
            OnModifyProfileArr("Ins", i);

            // The default profile moves down one slot when the insert lands at or before it, so
            // the default keeps pointing at the same profile.
            if (i <= Default_Profil)  Default_Profil += 1;
            
            return i;
        }

        /// <summary>
        /// Index 0 cannot move up. Swaps the profile with the one above it and returns its new
        /// index.
        /// </summary>
        public int Up(int i)
        {
            if (i <= 0 || i > ProfArr.Count - 1)
                return -1;

            UpDown(i);
            OnModifyProfileArr("Up", i);

            // Tracks the default across the swap: if the default was just above, it moves down
            // one; if the default itself moved, it moves up one.
            if (i == Default_Profil + 1) Default_Profil += 1;
            else
                if (i == Default_Profil) Default_Profil -= 1;


            return i - 1;
        }

        /// <summary>
        /// Moving the last profile down does nothing and returns its index unchanged, with no event
        /// raised.
        /// </summary>
        public int Down(int i)
        {
            if (i < 0 || i > ProfArr.Count - 1)
                return -1;
            if (i == ProfArr.Count - 1)
                return i;

            // Moving i down is done as moving i+1 up, which is the same swap.
            UpDown(i + 1);
            OnModifyProfileArr("Down", i);

            // Same default tracking as Up, mirrored for the downward swap.
            if (i == Default_Profil - 1) Default_Profil -= 1;
            else
                if (i == Default_Profil) Default_Profil += 1;


            return i + 1;
        }

        /// <summary>
        /// Moves ProfArr[i] to i-1: the insert shifts the original to i+1, which is then removed.
        /// Requires i &gt;= 1.
        /// </summary>
        void UpDown(int i)
        {
            ProfArr.Insert(i - 1, ProfArr[i]);
            ProfArr.RemoveAt(i + 1);
        }

        /// <summary>
        /// Leaves _DefProfile and Active_Profil untouched and raises no events, since the fields
        /// are set directly.
        /// </summary>
        public void Clear()
        {
            _Default_Profil = -1;
            _AutoSwitch=false;

            ProfArr.Clear();
        }

        public int? Active_Profil
        {
            get { return _Active_Profil; }
            set
            {
                _Active_Profil = value;
                if (ActiveProfEvent != null)
                {
                    ActiveProfEvent(_Active_Profil);
                }
            }
        }

        public int Default_Profil
        {
            get { return _Default_Profil; }
            set
            {
                _Default_Profil = value;
                if (DefProfEvent != null)
                {
                    DefProfEvent(_Default_Profil);
                }
            }
        }

        public bool AutoSwitch
        {
            get { return _AutoSwitch; }
            set
            {
                _AutoSwitch = value;
                if (AutoSwitchEvent != null)
                {
                    AutoSwitchEvent(_AutoSwitch);
                }
            }
        }

        public BaseLst DeviceVersion
        {
            get { return _DeviceVersion; }
            set
            {
                _DeviceVersion = value;
                if (DeviceVersionEvent != null)
                {
                    DeviceVersionEvent(_DeviceVersion);
                }
            }
        }

        /// <summary>
        /// Rewrites the whole profile tree: the base key is deleted first, so profiles removed
        /// since the last save do not survive.
        /// </summary>
        public void Save()
        {
            byte num;

            // The device ID goes into the mini key as well as the base key; the mini key survives
            // DeleteSubKeyTree.
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = MyConst.BaseKeyMini;
            myRegistry.Write("Footswitch ID", DeviceVersion.Id);

            myRegistry.SubKey = MyConst.BaseKey;
            myRegistry.DeleteSubKeyTree();
            myRegistry.Write("Assembly Version", VersionProgramm.GetVersionProgramm().ToString());
            myRegistry.Write("Footswitch ID", DeviceVersion.Id);
            myRegistry.Write("Default_Profil", Default_Profil);
            // A null active profile is stored as the marker value 9999, and Load turns it back
            // into null.
            myRegistry.Write("Active_Profil", Active_Profil == null ? 9999 : (int)Active_Profil);
            myRegistry.Write("AutoSwitch", (AutoSwitch ? 1 : 0));

            num = 0;
            foreach (LayoutArrayButton button in ProfArr)
            {
                // Each profile gets its own subkey with a two-digit suffix, e.g. "[00]", "[01]".
                // num is a byte, so it wraps after 255 profiles.
                myRegistry.SubKey = MyConst.BaseKeySub + num.ToString("[00]");
                num++;

                myRegistry.Write("Profile name ", button.NameProfile);
                myRegistry.Write("Profile Enable ", (button.EnableProfile ? 1 : 0));
                myRegistry.Write("Clone ", (button.CloneApp ? 1 : 0));
                myRegistry.Write("Number Change ", (int)button.NumberChange);
                myRegistry.Write("Midi Port ", button.MidiPort);

                byte index = 0;
                foreach (LayoutButton lbutton in button.ButtonArr)
                {
                    // The buffer size is count × struct size, so CopyTo fills it exactly only when
                    // every BindByte is exactly that long.
                    byte[] array = new byte[lbutton.BindArray.Count * LayoutBind.GetSizeOf_BIND_STRUCT];

                    ArrayList lst = new ArrayList();
                    foreach (LayoutBind lbind in lbutton.BindArray)
                    {
                        byte[] bindBytes = (byte[])lbind.BindByte.Clone();

                        foreach (byte b in bindBytes)
                        {
                            lst.Add(b);
                        }
                    }
                    lst.CopyTo(array);

                    myRegistry.Write("Button - " + index.ToString("[00]"), array);
                    index++;
                }

                index = 0;
                foreach (LayoutButton lbutton in button.ButtonArr)
                {
                    // Applications with an empty ApplicBind are skipped, but the array is still
                    // sized for all of them, so its tail stays zero-filled.
                    byte[] array = new byte[lbutton.ApplicArray.Count * AppStr.GetSizeOf_AppStrStruc];

                    ArrayList lst = new ArrayList();
                    foreach (AppStr appstr in lbutton.ApplicArray)
                    {
                        if (appstr.ApplicBind == "")
                        {
                            continue;
                        }

                        byte[] bindBytes = (byte[])appstr.ApplicByte.Clone();

                        foreach (byte b in bindBytes)
                        {
                            lst.Add(b);
                        }
                    }
                    lst.CopyTo(array);

                    myRegistry.Write("Application autoswitch - " + index.ToString("[00]")
                        , (lbutton.FirstMain ? 1 : 0));
                    myRegistry.Write("Application - " + index.ToString("[00]"), array);
                    index++;
                }
            }
        }

        /// <summary>
        /// Clears the in-memory list, empties _DefProfile through "Del" events so listeners clear
        /// too, then repopulates from the registry.
        /// </summary>
        public void Load()
        {
            ProfArr.Clear();

            InitmyRegistry();

            while (_DefProfile.Count > 0)
            {
                OnModifyProfileArr("Del", 0);
            }

            // Returns early, leaving the list empty, when the base key has no default value or the
            // stored version differs from the running one.
            if (!VersionProgramm.RegistryEmpty()) return;
            if (!VersionProgramm.EquivVersionLoadRegistry()) return;

            string str = myRegistry.ReadString("Footswitch ID");
            int defaultProfile = myRegistry.ReadInt32("Default_Profil");
            int activeProfile = myRegistry.ReadInt32("Active_Profil");
            if (myRegistry.ReadInt32("AutoSwitch") == 0)
            {
                AutoSwitch = false;
            }
            else
            {
                AutoSwitch = true;
            }

            string[] SubKeyNames = myRegistry.SubKeyNames();

            for (int i = 0; i < SubKeyNames.Length; i++)
            {
                //Входим в ключи 0 .. i 
                myRegistry.SubKey = MyConst.BaseKey + "\\" + SubKeyNames[i];

                // The name and the enable flag are filled before the "Add" handler, which records
                // the name and looks at the flag; the rest after it, once it has subscribed.
                ProfArr.Add(new LayoutArrayButton());

                ProfArr[i].NameProfile = myRegistry.ReadString("Profile name ");
                if (myRegistry.ReadInt32("Profile Enable ") == 0)
                {
                    ProfArr[i].EnableProfile = false;
                }
                else
                {
                    ProfArr[i].EnableProfile = true;
                }
                OnModifyProfileArr("Add", i);
                ProfArr[i].NumberChange = (byte)myRegistry.ReadInt32("Number Change ");
                ProfArr[i].MidiPort = myRegistry.ReadString("Midi Port ");


                byte countButtons = 0;
                byte indexT = 0;
                byte indexB = 0;
                // Buttons are filled in the order the value names are enumerated, with separate
                // counters for binds, applications and autoswitch flags, so ButtonArr must already
                // hold enough buttons.
                foreach (string sub in myRegistry.ValueNames())
                {
                    if (sub.IndexOf("Button - ") == 0)
                    {
                        //Копируем его данные из Registry
                        byte[] binary = myRegistry.ReadBinary(sub);


                        ArrayList byteList = new ArrayList();
                        foreach (byte item in binary)
                        {
                            byteList.Add(item);
                        }

                        // Any trailing bytes that do not make up a whole struct are ignored.
                        // Example: 25 bytes with a 12-byte struct gives 2 binds.
                        Int32 numb = byteList.Count / LayoutBind.GetSizeOf_BIND_STRUCT;
                        Int32 size = LayoutBind.GetSizeOf_BIND_STRUCT;
                        byte[] structBytes = new byte[size];
                        for (int z = 0; z < numb; z++)
                        {
                            // structBytes is reused for every entry, so this assumes the LayoutBind
                            // constructor copies what it needs rather than holding the buffer.
                            byteList.CopyTo(z * size, structBytes, 0, size);
                            ProfArr[i].ButtonArr[countButtons].BindArray.Add(new LayoutBind(structBytes));
                        }

                        countButtons++;
                    }
                    if (sub.IndexOf("Application - ") == 0)
                    {
                        //Копируем его данные
                        byte[] binary = myRegistry.ReadBinary(sub);

                        ArrayList byteList = new ArrayList();
                        foreach (byte item in binary)
                        {
                            byteList.Add(item);
                        }

                        Int32 numb = byteList.Count / AppStr.GetSizeOf_AppStrStruc;
                        Int32 size = AppStr.GetSizeOf_AppStrStruc;
                        byte[] structBytes = new byte[size];
                        for (int z = 0; z < numb; z++)
                        {
                            byteList.CopyTo(z * size, structBytes, 0, size);
                            ProfArr[i].ButtonArr[indexT].ApplicArray.Add(new AppStr(structBytes));
                        }

                        indexT++;
                    }
                    // The flag is read by a name rebuilt from indexB, not by sub, so flags are
                    // paired with buttons by count rather than by the name found.
                    if (sub.IndexOf("Application autoswitch") == 0)
                    {
                        if (myRegistry.ReadInt32("Application autoswitch - " +
                            String.Format("[{0:00}]", indexB)) == 0)
                        {
                            ProfArr[i].ButtonArr[indexB].FirstMain = false;
                        }
                        else
                        {
                            ProfArr[i].ButtonArr[indexB].FirstMain = true;
                        }
                        indexB++;
                    }
                }

                if (myRegistry.ReadInt32("Clone ") == 0)
                {
                    ProfArr[i].CloneApp = false;
                }
                else
                {
                    ProfArr[i].CloneApp = true;
                }

            }

            //Чтение всех не массивов
            Default_Profil = defaultProfile;
            if (activeProfile == 9999) Active_Profil = null;
            else Active_Profil = activeProfile;

            // Maps the stored device ID string to a device entry; an unknown value falls back to
            // FSW-02.
            switch (str)
            {
                case "2":
                    DeviceVersion = new BaseLst("FSW-02"
                                               , (int)MyConst.DeviceId.FSW_02);
                    break;
                case "4":
                    DeviceVersion = new BaseLst("FSW-04"
                                    , (int)MyConst.DeviceId.FSW_04);
                    break;
                case "8":
                    DeviceVersion = new BaseLst("FSW-02+1", (int)MyConst.DeviceId.FSW_02_1);
                    break;
                case "16":
                    DeviceVersion = new BaseLst("FSW-02+2", (int)MyConst.DeviceId.FSW_02_2);
                    break;
                case "32":
                    DeviceVersion = new BaseLst("FSW-02+3", (int)MyConst.DeviceId.FSW_02_3);
                    break;
                default:
                    DeviceVersion = new BaseLst("FSW-02"
                                                    , (int)MyConst.DeviceId.FSW_02);
                    break;
            }


            // Raised directly, with no null check, so Load needs a DefProfEvent subscriber.
            DefProfEvent(_Default_Profil);
        }

        /// <summary>
        /// An empty name becomes "Profils" in the current directory; an existing file is replaced.
        /// </summary>
        public void Export(string FileName)
        {
            if (FileName == "")
                FileName = "Profils";

            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }

            FileStream fstr = new FileStream(FileName, FileMode.CreateNew);
            BinaryWriter binwriter = new BinaryWriter(fstr);

            // Layout: version string, device ID byte, profile count, then per profile name, flags,
            // NumberChange, MidiPort, and per button FirstMain followed by length-prefixed bind
            // and application blocks. Import reads these in the same order.
            binwriter.Write(VersionProgramm.GetVersionProgramm().ToString());// записываем версию программы
            binwriter.Write(DeviceVersion.Id);// версия контроллера

            binwriter.Write(ProfArr.Count);// записываем колличество профилей
            LayoutArrayButton profArr = null;
            for (int i = 0; i < ProfArr.Count; i++)
            {
                profArr = ProfArr[i];

                binwriter.Write(profArr.NameProfile);
                binwriter.Write(profArr.EnableProfile);
                binwriter.Write(profArr.CloneApp);
                binwriter.Write(profArr.NumberChange);
                binwriter.Write(profArr.MidiPort);

                int countBtn = profArr.ButtonArr.Count;
                binwriter.Write(countBtn);// записываем колличество кнопок
                foreach (LayoutButton button in profArr.ButtonArr)
                {
                    binwriter.Write(button.FirstMain);// записываем запускать ли первую ноту или смена программы
                    int countBinds = button.BindArray.Count;
                    binwriter.Write(countBinds);// колличество бинингов
                    foreach (LayoutBind bind in button.BindArray)
                    {
                        byte[] bindBytes = (byte[])bind.BindByte.Clone();
                        binwriter.Write(bindBytes);
                    }

                    int countApp = button.ApplicArray.Count;
                    binwriter.Write(countApp);
                    // Unlike Save, applications with an empty ApplicBind are written too, so the
                    // count matches the bytes that follow.
                    foreach (AppStr str in button.ApplicArray)
                    {
                        byte[] bindBytes = (byte[])str.ApplicByte.Clone();
                        binwriter.Write(bindBytes);
                    }
                }
                

            }

            binwriter.Close();
            fstr.Close();
        }

        // из двоичного файла
        public BindingList<LayoutArrayButton> Import(string FileName)
        {
            BindingList<LayoutArrayButton> binlist = new BindingList<LayoutArrayButton>();
            FileStream fstr = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            
            BinaryReader binreader = new BinaryReader(fstr);

            if (VersionProgramm.EquivVersionImport(ref binreader) == false)
            {
                binreader.Close();
                return null;
            }

            int countProf = binreader.ReadInt32();// считываем колличество профилейw
            for (int i = 0; i < countProf; i++)
            {
                LayoutArrayButton profArr = new LayoutArrayButton();

                profArr.NameProfile = binreader.ReadString();
                profArr.EnableProfile = binreader.ReadBoolean();
                profArr.CloneApp = binreader.ReadBoolean();
                profArr.NumberChange = binreader.ReadByte();
                profArr.MidiPort = binreader.ReadString();

                int countBtn = binreader.ReadInt32();// считываем колличество кнопок
                for (int ii = 0; ii < countBtn; ii++)
                {
                    // Indexes ButtonArr by position, so a new LayoutArrayButton must already hold
                    // at least countBtn buttons.
                    profArr.ButtonArr[ii].FirstMain = binreader.ReadBoolean();// первая нота или смена программы

                    int countBinds = binreader.ReadInt32();// колличество бинингов
                    int sizeByte = LayoutBind.GetSizeOf_BIND_STRUCT;
                    for (int j = 0; j < countBinds; j++)
                    {
                        // ReadBytes returns fewer bytes at end of stream instead of throwing, so a
                        // truncated file can yield short structs.
                        profArr.ButtonArr[ii].BindArray.Add(new LayoutBind(binreader.ReadBytes(sizeByte)));
                    }

                    int countApp = binreader.ReadInt32();
                    sizeByte = AppStr.GetSizeOf_AppStrStruc;
                    for (int j = 0; j < countApp; j++)
                    {
                        profArr.ButtonArr[ii].ApplicArray.Add(new AppStr(binreader.ReadBytes(sizeByte)));
                    }
                }
               
                binlist.Add((LayoutArrayButton)profArr.Clone());
            }

            binreader.Close();
            return binlist;

        }
    }
}
