/*
 * Runs the main window of a footswitch tool, which edits a list of profiles (MyProfileArr) shown
 * in grids and combo boxes and mirrored into a tray menu. The constructor subscribes to the
 * profile list's events and to language changes, registers one global hotkey per FootKeyPress
 * value, and creates a Joystick whose events report button numbers and MIDI values. On Load the
 * combo boxes are filled first; then Init binds the sources, posts a Hide so the window starts in
 * the tray, and loads the saved profiles. WndProc turns the close command into an animated hide to
 * the notification area and passes hotkey messages to ProbEventMsg. Each change to the profile
 * list arrives in MyProfileArr_ModifyEvent, which updates the default-profile combo, picks the
 * active profile and rebuilds the tray menu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lay_out;
using Footswitch.Properties;


namespace Footswitch
{
  public partial class Footswitch : Form
  {
    private const Int16 Delay_tboxmax = 20000;
    private const Int16 Delay_tboxmin = 0;
    /// <summary>
    /// Passed as the idAni argument of DrawAnimatedRects. 3 is the Win32 IDANI_CAPTION value, which
    /// animates a window caption from one rectangle to another.
    /// </summary>
    private const Int32 IdAniCaption = 3;
    private Byte FirstRdoBtn = 0;
    /// <summary>
    /// True until the first "Add" in MyProfileArr_ModifyEvent binds layoutArrayButtonbindingSource
    /// to ProfArr. It is then cleared, so later adds do not rebind the source.
    /// </summary>
    private Boolean DataSrc = true;
    private Byte? NumberRdoBtn = null;
    /// <summary>
    /// Prefix of the tray profile item names. The item at index k is named ProfStr + k, so the
    /// third item is "Profile_2".
    /// </summary>
    private String ProfStr = "Profile_";

    private AppStr AppStrCopy = null;
    private LayoutBind LayoutBindCopy = null;
    private LayoutArrayButton LayoutArrayButtonCopy = null;
    /// <summary>
    /// Created when the field is initialized, so the list exists before the constructor subscribes
    /// to its events and before Init binds it.
    /// </summary>
    private ProfileArr MyProfileArr = new ProfileArr();

    /// <summary>
    /// Container passed to the Joystick created in the constructor.
    /// </summary>
    private IContainer components = null;

    #region Controls
    private TabControl tabControl;
    private TabPage tabPage_Bind;
    private DataGridView tabControl_gridBindTo;
    private GroupBox tabControl_grpKey;
    private TabPage tabPage_App;
    private DataGridView gridAppAuto;
    private Button tabControl_btnUp;
    private Button tabControl_btnAdd;
    private Button tabControl_btnDown;
    private GroupBox Profilbox;
    private GroupBox Profilbox_grpDevice;
    private ComboBox cboDevice;
    private CheckBox Profilbox_chkAutoApp;
    private GroupBox Profilbox_grpDefault;
    private ComboBox cboDefault;
    private ComboBox grpKey_CboKey;
    private Button Profilbox_btnDown;
    private Button Profilbox_btnUp;
    private Button Profilbox_btnAdd;
    private GroupBox tabControl_grpBindType;
    private ComboBox cboBintTo;
    private GroupBox tabControl_grpMouse;
    private GroupBox tabControl_grpDelay;
    private GroupBox grpMouse_grplParam;
    private TrackBar trkTypeDelay;
    private TextBox grpDelay_tbox;
    private CheckBox grpKey_Alt;
    private CheckBox grpKey_Ctrl;
    private CheckBox grpKey_Shift;
    private GroupBox grpComment;
    private GroupBox grpMouse_grpCaption;
    private TextBox grpLpar_tboxCaption;
    private TextBox txtBox_Com;
    private ContextMenuStrip MenuBind;
    private ToolStripMenuItem MenuBindAdd;
    private ToolStripMenuItem MenuBindDel;
    private ToolStripSeparator MenuBindSeparator;
    private ToolStripMenuItem MenuBindCopy;
    private ToolStripMenuItem MenuBindPaste;
    private CheckBox App_chkBox;
    private Button btnDelAppAuto;
    private Button btnAddAppAuto;
    private GroupBox grpBindTo;
    private TextBox txtBox_BindTo;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem MenuBindUp;
    private ToolStripMenuItem MenuBindDown;
    private Button btnDownAppAuto;
    private Button btnUpAppAuto;
    private GroupBox grpBoxApp;
    private BindingSource layoutBindBindingSource;
    private BindingSource appStrBindingSource;
    private BindingSource layoutButtonBindingSource;
    private BindingSource layoutArrayButtonbindingSource;
    private BindingSource profileArrBindingSource;
    private GroupBox grpBind;
    private BindingSource buttonsBindingSource;
    private NotifyIcon notifyIcon;
    private ContextMenuStrip MenuTray;
    private ToolStripMenuItem MenuTray_AutoProfile;
    private ToolStripMenuItem MenuTray_About;
    private ToolStripMenuItem MenuTray_Lang;
    private ToolStripMenuItem MenuTray_Profile;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem MenuTray_Exit;
    private ContextMenuStrip MenuProfile_forTray;
    private ToolStripMenuItem MenuTray_Edit;
    private ContextMenuStrip MenuLang_forTray;
    private ToolStripMenuItem LangRus;
    private ToolStripMenuItem LangEng;
    private Button btnApply;
    private Button btnCancel;
    private BindingSource layoutButton_firstBindingSource;
    private BindingSource defaultProfileStrBindingSource;
    private GroupBox grpMouse_grpClass;
    private TextBox grpLpar_tboxClass;
    private RadioButton rdoClick;
    private GroupBox grpWpar;
    private RadioButton rdoWM_Comm;
    private TextBox grpWpar_tboxwParam;
    private TextBox grpLpar_tboxlParam;
    private CheckBox App_Clone;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem MenuBindTestBind;
    private ToolStripMenuItem MenuBindTestallBind;
    private SaveFileDialog ExportFile;
    private OpenFileDialog ImportFile;
    private ToolTip ToolTipMy;
    private Button CloneBtn;
    private Label CloneLabel;
    private ToolStripSeparator toolStripSeparator5;
    private DataGridViewCheckBoxColumn OnOffBind;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private ExtDataGridView Profilbox_gridLayout;
    private DataGridViewCheckBoxColumnDisable EnableProfile;
    private DataGridViewTextBoxColumnDisable nameProfileDataGridViewTextBoxColumn;
    private CheckBox Class_chkBox;
    private CheckBox Capt_chkBox;
    private TabPage tabPage_Midi;
    private ComboBox cbo_MidiPort;
    private GroupBox grp_midiPort;
    private ComboBox cbo_MidiChannel;
    private GroupBox grp_midiChan;
    private ListBox lstBox_MidiPortInfo;
    private GroupBox tabControl_grpMIDImain;
    private ComboBox cboMidiTypeMes;
    private GroupBox grpMIDIkey;
    private GroupBox grpMIDIkeyNote;
    private ComboBox cboNote;
    private GroupBox grpMIDIkeyVel;
    private GroupBox grpMidiTypeMes;
    private ComboBox cboVel;
    private GroupBox grpControlCh;
    private GroupBox grpControlChValue;
    private ComboBox cboValue;
    private GroupBox grpControlChParam;
    private ComboBox cboParam;
    private GroupBox grpProgramCh;
    private GroupBox grpProgramChProgr;
    private ComboBox cboProgramm;
    private RadioButton rdoProgramCh_1;
    private RadioButton rdoProgramCh_0;
    private GroupBox grp_MidiPortSet;
    private Button ResetMidiBtn;
    private GroupBox grpControlChValue2;
    private ComboBox cboValue2;
    private ComboBox cboProgChValue2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private Panel pnlBtnId2;
    private RadioButton rdobtn_03_Btn2_Up;
    private RadioButton rdobtn_02_Btn2_Down;
    private RadioButton rdobtn_00_Btn1_Down;
    private RadioButton rdobtn_01_Btn1_Up;
    private Panel pnlBtnId4;
    private RadioButton rdobtn4_04_Btn4_Up;
    private RadioButton rdobtn4_02_Btn2_Up;
    private RadioButton rdobtn4_04_Btn4_Down;
    private RadioButton rdobtn4_02_Btn2_Down;
    private RadioButton rdobtn4_03_Btn3_Up;
    private RadioButton rdobtn4_01_Btn1_Up;
    private RadioButton rdobtn4_03_Btn3_Down;
    private RadioButton rdobtn4_00_Btn1_Down;
    private Panel panelDevice;
    private ToolStrip MenuMain;
    private ToolStripDropDownButton ToolStripFile;
    private ToolStripMenuItem FileExport;
    private ToolStripMenuItem FileImport;
    private ToolStripDropDownButton ToolStripLang;
    private ToolStripMenuItem russianItem;
    private ToolStripMenuItem englishItem;
    private ToolStripDropDownButton ToolStripHelp;
    private ToolStripMenuItem russianHelpToolStripMenuItem;
    private ToolStripMenuItem AboutHelpToolStripMenuItem;
    private Panel panelForMainMenu;
    private Panel pnlBtnId2_2;
    private RadioButton rdobtn2_2_06_Btn6_Down;
    private RadioButton rdobtn2_2_02_Btn2_Up;
    private RadioButton rdobtn2_2_04_Btn4_Down;
    private RadioButton rdobtn2_2_02_Btn2_Down;
    private RadioButton rdobtn2_2_05_Btn5_Down;
    private RadioButton rdobtn2_2_01_Btn1_Up;
    private RadioButton rdobtn2_2_03_Btn3_Down;
    private RadioButton rdobtn2_2_00_Btn1_Down;
    private Panel pnlBtnId2_3;
    private RadioButton rdobtn2_3_00_Btn1_Down;
    private RadioButton rdobtn2_3_08_Btn8_Down;
    private RadioButton rdobtn2_3_06_Btn6_Down;
    private RadioButton rdobtn2_3_04_Btn4_Down;
    private RadioButton rdobtn2_3_02_Btn2_Down;
    private RadioButton rdobtn2_3_07_Btn7_Down;
    private RadioButton rdobtn2_3_05_Btn5_Down;
    private RadioButton rdobtn2_3_03_Btn3_Down;
    #endregion

    #region DLL ShowHide form
    /// <summary>
    /// Win32 imports that ShowHideAnimated uses to find the tray's notification area and read its
    /// screen rectangle.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr FindWindowEx(IntPtr hwndParent,
                                              IntPtr hwndChildAfter,
                                              String lpszClass,
                                              String lpszWindow);

    [DllImport("user32.dll")]
    private static extern Boolean DrawAnimatedRects(IntPtr hwnd,
                                                    Int32 idAni,
                                                    [In] ref Importdll.RECT lprcFrom,
                                                    [In] ref Importdll.RECT lprcTo);

    [DllImport("user32.dll")]
    private static extern bool GetWindowRect(IntPtr hWnd, out Importdll.RECT lpRect);

    /// <summary>
    /// Animates the form between its own rectangle and the notification area, so the window seems
    /// to shrink into the tray or grow out of it. On show, the tray icon is hidden and the form
    /// shown after the animation. On hide, the form is hidden and the icon shown before it. In both
    /// cases the icon is visible exactly when the form is hidden.
    /// </summary>
    public void ShowHideAnimated(Form form, Boolean show)
    {
      // The form's current screen rectangle is one end of the animation; the tray rectangle is the
      // other.
      Importdll.RECT MyRect = new Importdll.RECT(form.Location, form.Size);
      Importdll.RECT Taskbar;


      //No taskbar-An attempt to find a taskbar
      IntPtr hwndTaskbar = FindWindowEx(FindWindow("Shell_TrayWnd", null), IntPtr.Zero, "TrayNotifyWnd", null);
      // The handle comes from Shell_TrayWnd and then its TrayNotifyWnd child. Zero means the
      // notification area was not found, and a fallback rectangle is built instead.
      if (hwndTaskbar != IntPtr.Zero)
      {
        GetWindowRect(hwndTaskbar, out Taskbar);
      }
      else
      {
        // The fallback is a strip in the bottom-right corner of the virtual screen, as wide as the
        // form and one caption plus two frame borders high. For example, a 1920x1080 virtual
        // screen at origin 0, a form 400 wide, a caption of 23 and a border height of 4 give Left
        // 1520, Top 1049, Right 1920, Bottom 1080.
        Taskbar.Left = SystemInformation.VirtualScreen.Right - form.Width;
        Taskbar.Top = SystemInformation.VirtualScreen.Bottom - SystemInformation.CaptionHeight -
                      (SystemInformation.FrameBorderSize.Height * 2);
        Taskbar.Right = SystemInformation.VirtualScreen.Right;
        Taskbar.Bottom = SystemInformation.VirtualScreen.Bottom;
      }

      if (show)
      {
        // The animation runs before Show, so the rectangle moves from the tray to the form's place
        // before the form appears.
        DrawAnimatedRects(form.Handle, IdAniCaption, ref Taskbar, ref MyRect);
        notifyIcon.Visible = false;
        form.Show();
      }
      else
      {
        // The form is hidden before the animation, so only the moving rectangle is seen heading
        // into the tray.
        form.Hide();
        notifyIcon.Visible = true;
        DrawAnimatedRects(form.Handle, IdAniCaption, ref MyRect, ref Taskbar);
      }
    }

    #endregion

    protected override void WndProc(ref Message m)
    {
      // The close command (WM_SYSCOMMAND, SC_CLOSE) is consumed here and never reaches
      // base.WndProc, so the form hides to the tray instead of closing.
      if (m.Msg == 0x0112 && (int)m.WParam == 0XF060)
      {
        ShowHideAnimated(this, false); //Hide in the notification area
      }
      else if (m.Msg == 0x0312)
      {
        // WM_HOTKEY (0x0312). The hotkey id in WParam is turned into a string by
        // Hotkey.GetGlobalGetAtomName and handed to ProbEventMsg. The constructor registered each
        // hotkey with its key's name as the third argument. These messages are not passed on to
        // base.WndProc.
        ProbEventMsg(Hotkey.GetGlobalGetAtomName((UInt16)(Int32)m.WParam).ToString());
      }
      else
      {
        // WM_CLOSE (0x10) still arrives by routes other than the system close command, such as a
        // call to Close. The hotkeys are released before base processing closes the form.
        if (m.Msg == 0X10)
        {
          Hotkey.UnregisterHotKey(this);
        }
        base.WndProc(ref m);
      }
    }

    public Footswitch()
    {
      // The controls must exist before anything below can raise events whose handlers touch them,
      // such as the language change raised a few lines further down.
      InitializeComponent();
      // The handlers are attached before any profile is loaded, so the first loaded profile
      // already reaches the combo boxes, the grid and the tray menu.
      MyProfileArr.ModifyEvent += MyProfileArr_ModifyEvent;
      MyProfileArr.DefProfEvent += MyProfileArr_DefProfEvent;
      MyProfileArr.ActiveProfEvent += MyProfileArr_ActiveProfEvent;
      MyProfileArr.AutoSwitchEvent += MyProfileArr_AutoSwitchEvent;
      MyProfileArr.DeviceVersionEvent += MyProfileArr_DeviceVersionEvent;
      MyLanguage.EventLanguage += MyLanguage_EventLanguage;
      // The self-assignment only raises EventLanguage, so the controls pick up texts for the
      // current language at startup.
      MyLanguage.Lang = MyLanguage.Lang; // rise event to change language
      // Each FootKeyPress value is taken as a Keys value and registered under its name from
      // Convert.ToString, which is the string WndProc later gets back for that hotkey.
      foreach (Keys key in Enum.GetValues(typeof (MyConst.FootKeyPress)))
      {
        Hotkey.RegisterHotKey(this, key, Convert.ToString(key));
      }
      // The joystick gets the form's component container. Its events feed button numbers and MIDI
      // values into the handlers attached here.
      Joystick joystick = new Joystick(components);
      joystick.EventNumberBtn += Joystick_EventNumberBtn;
      joystick.EventMidiVle += Joystick_EventMidiVle;
    }

    /// <summary>
    /// Fills every selection combo from MyConst lists, showing Txt and storing Id. Each combo gets
    /// a Clone rather than the list itself. Binding one list object to two combos on a form makes
    /// them share one position in the BindingContext, and cboVel, cboValue and cboProgramm all
    /// start from the same patch-name list.
    /// </summary>
    private void Init_CboKey()
    {
      cboDevice.DataSource = MyConst.Device.Clone();
      cboDevice.DisplayMember = "Txt";
      cboDevice.ValueMember = "Id";

      cboBintTo.DataSource = MyConst.MyBindTo_Txt.Clone();
      cboBintTo.DisplayMember = "Txt";
      cboBintTo.ValueMember = "Id";

      grpKey_CboKey.DataSource = MyConst.MyBindTo_KeyCode_Txt.Clone();
      grpKey_CboKey.DisplayMember = "Txt";
      grpKey_CboKey.ValueMember = "Id";

      #region MIDI

      cbo_MidiChannel.DataSource = MyConst.MyBindTo_MIDI_Channel_Txt.Clone();
      cbo_MidiChannel.DisplayMember = "Txt";
      cbo_MidiChannel.ValueMember = "Id";

      cboMidiTypeMes.DataSource = MyConst.MyBindTo_MIDI_CommandNames_Txt.Clone();
      cboMidiTypeMes.DisplayMember = "Txt";
      cboMidiTypeMes.ValueMember = "Id";

      cboNote.DataSource = MyConst.MyBindTo_MIDI_KEYNames_Txt.Clone();
      cboNote.DisplayMember = "Txt";
      cboNote.ValueMember = "Id";

      cboVel.DataSource = MyConst.MyBindTo_MIDI_PatchNames_0_Txt.Clone();
      cboVel.DisplayMember = "Txt";
      cboVel.ValueMember = "Id";

      cboParam.DataSource = MyConst.MyBindTo_MIDI_ControlNames_Txt.Clone();
      cboParam.DisplayMember = "Txt";
      cboParam.ValueMember = "Id";

      cboValue.DataSource = MyConst.MyBindTo_MIDI_PatchNames_0_Txt.Clone();
      cboValue.DisplayMember = "Txt";
      cboValue.ValueMember = "Id";

      cboValue2.DataSource = MyConst.MyBindTo_MIDI_Value2_Txt.Clone();
      cboValue2.DisplayMember = "Txt";
      cboValue2.ValueMember = "Id";

      cboProgChValue2.DataSource = MyConst.MyBindTo_MIDI_ProgChValue2_Txt.Clone();
      cboProgChValue2.DisplayMember = "Txt";
      cboProgChValue2.ValueMember = "Id";

      // Filled before a Program Change bind is shown: Mono validates every bound control when
      // the window closes, and an empty combo cannot give its bind a value.
      cboProgramm.DataSource = MyConst.MyBindTo_MIDI_PatchNames_0_Txt.Clone();
      cboProgramm.DisplayMember = "Txt";
      cboProgramm.ValueMember = "Id";
      #endregion
      GetMidiNumDevs();
    }

    /// <summary>
    /// Unlike the combos in Init_CboKey, the port combo is bound to MyConst.MidiDevice itself
    /// rather than to a clone.
    /// </summary>
    private void DataSource_cbo_MidiPort()
    {
      cbo_MidiPort.DataSource = MyConst.MidiDevice;
      cbo_MidiPort.DisplayMember = "Txt";
      cbo_MidiPort.ValueMember = "Id";
    }


    /// <summary>
    /// Picks which patch-name list cboProgramm shows. An unchecked state swaps the name, so
    /// ("MidiMes_Invers_0", true) loads PatchNames_0 and ("MidiMes_Invers_0", false) loads
    /// PatchNames_1. For any other name the list is kept, and only the members and bindings are
    /// reset.
    /// </summary>
    private void Footswitch_EventInversChecked(String nameInvers, Boolean Invers)
    {
      if (nameInvers == "MidiMes_Invers_0" && !Invers)
        nameInvers = "MidiMes_Invers_1";
      else if (nameInvers == "MidiMes_Invers_1" && !Invers)
        nameInvers = "MidiMes_Invers_0";
      switch (nameInvers)
      {
        case "MidiMes_Invers_0":
          cboProgramm.DataSource = MyConst.MyBindTo_MIDI_PatchNames_0_Txt.Clone();
          break;
        case "MidiMes_Invers_1":
          cboProgramm.DataSource = MyConst.MyBindTo_MIDI_PatchNames_1_Txt.Clone();
          break;
      }
      cboProgramm.DisplayMember = "Txt";
      cboProgramm.ValueMember = "Id";
      // Makes the bound controls read their values from the current bind again, so cboProgramm
      // selects the bind's value inside the list it now holds.
      layoutBindBindingSource.ResetBindings(false);
    }

    /// <summary>
    /// Only a change to the MIDI message type is acted on: Show_CboMidi re-shows the combo groups
    /// for that type.
    /// </summary>
    private void Footswitch_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "MidiMes_message":
          Show_CboMidi();
          break;
      }
    }

    /// <summary>
    /// Matches a profile's saved port name against the ports in the combo. A match writes the
    /// combo's text back. A saved port that is not present is replaced by the first port: a saved
    /// "Port B" with only "Port A" listed becomes "Port A". With no ports at all, Items[0] throws,
    /// and a warning is shown instead.
    /// </summary>
    private void Footswitch_MidiPortSetOnLoad(Object MyLayoutArrayButton, String MidiPort)
    {

      for (Int32 i = 0; i < cbo_MidiPort.Items.Count; i++)
      {
        if (((BaseLst)cbo_MidiPort.Items[i]).Txt == MidiPort)
        {
          ((LayoutArrayButton)MyLayoutArrayButton).MidiPort = ((BaseLst)cbo_MidiPort.Items[i]).Txt;
          return;
        }
      }
      try
      {
        ((LayoutArrayButton)MyLayoutArrayButton).MidiPort = ((BaseLst)cbo_MidiPort.Items[0]).Txt;
      }
      catch (Exception)
      {
        MessageBox.Show(Resources.NotLoadMidiPort, Resources.Warning);
      }
    }

    private void MyLayoutArrayButton_PropertyChanged(Object sender, String str)
    {
      LayoutArrayButton mylay = (LayoutArrayButton)sender;
      // The port and channel combos show the current profile; another profile's change (while
      // loading) must not move them, or their change would be written into the current one.
      if (mylay != layoutArrayButtonbindingSource.Current) return;
      // The channel number is used directly as the channel combo's index, so the channel list must
      // be ordered by number from 0. The port is selected by name.
      switch (str)
      {
        case "NumberChange":
          cbo_MidiChannel.SelectedIndex = mylay.NumberChange;
          break;
        case "MidiPort":
          SelectMidiPort(mylay.MidiPort);
          break;
      }
    }

    /// <summary>
    /// Returns the index of the first port whose text equals the name, and selects it. An unknown
    /// name selects index 0, the first port. InfoMidiPort is then called for the selection.
    /// </summary>
    private Int32 SelectMidiPort(String MidiPort)
    {
      Int32 SelectedIndex = 0;
      for (Int32 i = 0; i < cbo_MidiPort.Items.Count; i++)
      {
        if (((BaseLst)cbo_MidiPort.Items[i]).Txt == MidiPort)
        {
          SelectedIndex = i;
          break;
        }
      }
      cbo_MidiPort.SelectedIndex = SelectedIndex;
      InfoMidiPort();
      return SelectedIndex;
    }

    /// <summary>
    /// The combos get their lists before Init binds data and loads profiles, so bound values have
    /// items to select when the first profile arrives.
    /// </summary>
    private void Footswitch_Load(Object sender, EventArgs e)
    {
      Init_CboKey();
      DisplayVisibleClickRadiobutton();
      Init();
    }

    private void Init()
    {
      // The profile list object itself feeds profileArrBindingSource, while
      // layoutArrayButtonbindingSource below works on its ProfArr.
      profileArrBindingSource.DataSource = MyProfileArr;
      // Bound before any profile is added: Mono raises PositionChanged with no current profile
      // when a list that already holds one is bound.
      layoutArrayButtonbindingSource.DataSource = MyProfileArr.ProfArr;
      // The grids own the shared menu too: Mono gives it its SourceControl, which the menu's
      // items act on, only when it opens as a control's own menu.
      tabControl_gridBindTo.ContextMenuStrip = MenuBind;
      gridAppAuto.ContextMenuStrip = MenuBind;
      Profilbox_gridLayout.ContextMenuStrip = MenuBind;
      // The form is hidden before the profiles load, so the tool starts in the tray. Hide is
      // posted: a form that hides itself in Load is shown again when Load returns.
      BeginInvoke(new MethodInvoker(Hide));
      LoadProfile();
      MenuMain.Location = new Point(-34, -6); // Fix sizeImageToolStrip
      // Tooltip texts come from Resources and are set after loading, so a failed profile load
      // still leaves them in place.
      ToolTipMy.SetToolTip(App_chkBox, Resources.FirstMainToolTip);
      ToolTipMy.SetToolTip(CloneLabel, Resources.CloneToolTip);
      ToolTipMy.SetToolTip(CloneBtn, Resources.CloneToolTip);
      ToolTipMy.SetToolTip(grpBoxApp, Resources.AddExeFileApp);
      ToolTipMy.SetToolTip(btnApply, Resources.Apply);
      ToolTipMy.SetToolTip(btnCancel, Resources.Cancel);
    }

    /// <summary>
    /// Loads the saved profiles, points the button binding source at ProfArr again, and selects the
    /// active profile. An exception from any of the three steps is caught and reported with a
    /// warning. The form keeps whatever state was reached before the failure.
    /// </summary>
    private void LoadProfile()
    {
      try
      {
        MyProfileArr.Load();
        // ProfArr is read again after Load, so the binding source follows whatever list Load
        // leaves there.
        layoutArrayButtonbindingSource.DataSource = MyProfileArr.ProfArr;
        ClickProfile(MyProfileArr.Active_Profil);
      }
      catch (Exception)
      {
        MessageBox.Show(Resources.LoadProfile, Resources.Warning);
      }
    }

    private void MouseClickProfilbox_gridLayout(Int32 Row)
    {
    }

    //#################### Modification profile list
    private void MyProfileArr_ModifyEvent(ArrayList ArrLst, String str, Int32 i)
    {
      // Handles each change to the profile list: str names the operation, i the index, and ArrLst
      // the names that cboDefault mirrors. Every branch then recomputes Active_Profil. Chk stays
      // true while no enabled profile has been found, and in that case the active profile becomes
      // null.
      Boolean Chk = true;
      switch (str)
      {
        case "Add":
          // Each added profile reports its own property changes and port loading to this form.
          if (MyProfileArr.ProfArr[i] != null)
          {
            MyProfileArr.ProfArr[i].MyPropertyChanged += MyLayoutArrayButton_PropertyChanged;
            MyProfileArr.ProfArr[i].MidiPortSetOnLoad += Footswitch_MidiPortSetOnLoad;
          }
          if (DataSrc)
          {
            layoutArrayButtonbindingSource.DataSource = MyProfileArr.ProfArr;
            DataSrc = false;
          }
          // The default-profile combo gets the new name in the same slot, keeping combo index
          // equal to profile index.
          cboDefault.Items.Add(ArrLst[i]);
          // The grid row's name cell is enabled or greyed to match EnableProfile. The search below
          // starts at i itself, so an enabled new profile becomes active. Otherwise the nearest
          // enabled one above it does: for [enabled, disabled, disabled new at 2] the result is 0.
          if (MyProfileArr.ProfArr[i].EnableProfile)
            MyProfileArr.Active_Profil = i;
          ((DataGridViewTextBoxCellDisable)(Profilbox_gridLayout.Rows[i].Cells[MyConst.CurrentCellTextBox])).Enabled =
            MyProfileArr.ProfArr[i].EnableProfile;
          for (Int32 c = i; c >= 0; c--)
          {
            if (MyProfileArr.ProfArr[c].EnableProfile)
            {
              MyProfileArr.Active_Profil = c;
              Chk = false;
              break;
            }
          }
          if (Chk)
            MyProfileArr.Active_Profil = null;
          break;
        case "Del":
          // After removal, the search looks upward from i-1 first and then from i, where the
          // following profile now sits. For [A enabled, B disabled, C enabled], deleting A leaves
          // [B, C]; nothing lies before 0, so the search from 0 finds C at 1.
          cboDefault.Items.RemoveAt(i);
          if (MyProfileArr.ProfArr.Count <= 0)
          {
            MyProfileArr.Active_Profil = null;
            break;
          }
          for (Int32 c = i - 1; c >= 0; c--)
          {
            if (MyProfileArr.ProfArr[c].EnableProfile)
            {
              MyProfileArr.Active_Profil = c;
              Chk = false;
              break;
            }
          }
          if (Chk)
          {
            for (Int32 j = i; j < MyProfileArr.ProfArr.Count; j++)
            {
              if (MyProfileArr.ProfArr[j].EnableProfile)
              {
                MyProfileArr.Active_Profil = j;
                Chk = false;
                break;
              }
            }
          }
          if (Chk)
            MyProfileArr.Active_Profil = null;
          break;
        // An inserted profile gets the same handlers as an added one. It becomes active when it is
        // enabled; otherwise an active profile at or after i moves down one slot with its profile.
        case "Ins":
          MyProfileArr.ProfArr[i].MyPropertyChanged += MyLayoutArrayButton_PropertyChanged;
          MyProfileArr.ProfArr[i].MidiPortSetOnLoad += Footswitch_MidiPortSetOnLoad;
          cboDefault.Items.Insert(i, ArrLst[i]);
          if (MyProfileArr.ProfArr[i].EnableProfile)
          {
            MyProfileArr.Active_Profil = i;
          }
          else if (MyProfileArr.Active_Profil >= i)
          {
            MyProfileArr.Active_Profil += 1;
          }
          break;
        // Profile i has swapped with i-1, so both combo entries are rewritten. The search then
        // looks from i-1 upward, and then from i downward. For [A disabled, B enabled] moved up at
        // 1, the list becomes [B, A] and the active profile is 0.
        case "Up":
          cboDefault.Items[i] = ArrLst[i];
          cboDefault.Items[i - 1] = ArrLst[i - 1];
          for (Int32 c = i - 1; c >= 0; c--)
          {
            if (MyProfileArr.ProfArr[c].EnableProfile)
            {
              MyProfileArr.Active_Profil = c;
              Chk = false;
              break;
            }
          }
          if (Chk)
          {
            for (Int32 j = i; j < MyProfileArr.ProfArr.Count; j++)
            {
              if (MyProfileArr.ProfArr[j].EnableProfile)
              {
                MyProfileArr.Active_Profil = j;
                Chk = false;
                break;
              }
            }
          }
          if (Chk)
            MyProfileArr.Active_Profil = null;
          break;
        // Profile i has swapped with i+1. The search looks from i+1 upward to 0, and then from i+2
        // on. For [A enabled, B disabled] moved down at 0, the list becomes [B, A] and the active
        // profile is 1.
        case "Down":
          cboDefault.Items[i] = ArrLst[i];
          cboDefault.Items[i + 1] = ArrLst[i + 1];
          for (Int32 c = i + 1; c >= 0; c--)
          {
            if (MyProfileArr.ProfArr[c].EnableProfile)
            {
              MyProfileArr.Active_Profil = c;
              Chk = false;
              break;
            }
          }
          if (Chk)
          {
            for (Int32 j = i + 2; j < MyProfileArr.ProfArr.Count; j++)
            {
              if (MyProfileArr.ProfArr[j].EnableProfile)
              {
                MyProfileArr.Active_Profil = j;
                Chk = false;
                break;
              }
            }
          }
          if (Chk)
            MyProfileArr.Active_Profil = null;
          break;
      }
      // The tray menu is rebuilt after every change, whatever the operation was.
      AddMenuProfile_forTray();
    }

    //#################### Add MenuProfile_forTray
    private void AddMenuProfile_forTray()
    {
      // Rebuilds the tray menu with one item per profile, disabled ones hidden but kept, so item
      // index always equals profile index. MyProfileArr_ActiveProfEvent relies on this when it
      // marks the active item. Each item holds the Ok image but shows text only. The active
      // profile's item is switched to ImageAndText to show the mark. k always equals i.
      MenuProfile_forTray.Items.Clear();
      Int32 k = 0;
      for (Int32 i = 0; i < MyProfileArr.ProfArr.Count; i++)
      {
        MenuProfile_forTray.Items.Add(MyProfileArr.ProfArr[i].NameProfile);
        MenuProfile_forTray.Items[k].Image = Resources.Ok;
        MenuProfile_forTray.Items[k].DisplayStyle = ToolStripItemDisplayStyle.Text;
        MenuProfile_forTray.Items[k].MouseUp += MenuProfile_forTray_MouseClick;
        MenuProfile_forTray.Items[k].Name = ProfStr + k;
        MenuProfile_forTray.Items[k].Visible = MyProfileArr.ProfArr[i].EnableProfile;
        k++;
      }
    }

    /// <summary>
    /// A null index compares false, and an index at or past the item count is ignored; in both
    /// cases the selection stays as it was.
    /// </summary>
    private void MyProfileArr_DefProfEvent(Int32? i)
    {
      // The default profile combo shows the default profile, or none for -1.
      if (i < cboDefault.Items.Count) cboDefault.SelectedIndex = (Int32) i;
    }

    /// <summary>
    /// Brings the window and the tray in line with the active profile. ClearImageTextProfileTray
    /// and ClickProfile run first. A null active profile clears the grid selection; otherwise its
    /// row is selected.
    /// </summary>
    private void MyProfileArr_ActiveProfEvent(Int32? Row)
    {
      ClearImageTextProfileTray();
      ClickProfile(MyProfileArr.Active_Profil);
      if (MyProfileArr.Active_Profil == null)
      {
        Profilbox_gridLayout.ClearSelection();
      }
      else
      {
        Profilbox_gridLayout.Rows[(Int32) MyProfileArr.Active_Profil].Selected = true;
        // The tray menu is rebuilt only at the end of MyProfileArr_ModifyEvent, after the active
        // index has been set there, so it may not yet have an item for this row. The check skips
        // the mark rather than indexing past the end.
        if (MenuProfile_forTray.Items.Count - 1 < (Int32) MyProfileArr.Active_Profil) return;
        MenuProfile_forTray.Items[(Int32) MyProfileArr.Active_Profil].DisplayStyle =
          ToolStripItemDisplayStyle.ImageAndText;
      }
    }
  }
}
