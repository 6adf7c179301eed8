namespace Footswitch
{
    partial class Footswitch
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Footswitch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Bind = new System.Windows.Forms.TabPage();
            this.grpBind = new System.Windows.Forms.GroupBox();
            this.tabControl_grpMIDImain = new System.Windows.Forms.GroupBox();
            this.grpControlCh = new System.Windows.Forms.GroupBox();
            this.grpControlChValue2 = new System.Windows.Forms.GroupBox();
            this.cboValue2 = new System.Windows.Forms.ComboBox();
            this.grpControlChValue = new System.Windows.Forms.GroupBox();
            this.cboValue = new System.Windows.Forms.ComboBox();
            this.grpControlChParam = new System.Windows.Forms.GroupBox();
            this.cboParam = new System.Windows.Forms.ComboBox();
            this.grpProgramCh = new System.Windows.Forms.GroupBox();
            this.rdoProgramCh_1 = new System.Windows.Forms.RadioButton();
            this.rdoProgramCh_0 = new System.Windows.Forms.RadioButton();
            this.grpProgramChProgr = new System.Windows.Forms.GroupBox();
            this.cboProgChValue2 = new System.Windows.Forms.ComboBox();
            this.cboProgramm = new System.Windows.Forms.ComboBox();
            this.grpMidiTypeMes = new System.Windows.Forms.GroupBox();
            this.cboMidiTypeMes = new System.Windows.Forms.ComboBox();
            this.grpMIDIkey = new System.Windows.Forms.GroupBox();
            this.grpMIDIkeyVel = new System.Windows.Forms.GroupBox();
            this.cboVel = new System.Windows.Forms.ComboBox();
            this.grpMIDIkeyNote = new System.Windows.Forms.GroupBox();
            this.cboNote = new System.Windows.Forms.ComboBox();
            this.tabControl_grpKey = new System.Windows.Forms.GroupBox();
            this.grpKey_Alt = new System.Windows.Forms.CheckBox();
            this.grpKey_Ctrl = new System.Windows.Forms.CheckBox();
            this.grpKey_Shift = new System.Windows.Forms.CheckBox();
            this.grpKey_CboKey = new System.Windows.Forms.ComboBox();
            this.grpBindTo = new System.Windows.Forms.GroupBox();
            this.txtBox_BindTo = new System.Windows.Forms.TextBox();
            this.tabControl_gridBindTo = new System.Windows.Forms.DataGridView();
            this.OnOffBind = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl_grpMouse = new System.Windows.Forms.GroupBox();
            this.Class_chkBox = new System.Windows.Forms.CheckBox();
            this.Capt_chkBox = new System.Windows.Forms.CheckBox();
            this.rdoWM_Comm = new System.Windows.Forms.RadioButton();
            this.grpWpar = new System.Windows.Forms.GroupBox();
            this.grpWpar_tboxwParam = new System.Windows.Forms.TextBox();
            this.rdoClick = new System.Windows.Forms.RadioButton();
            this.grpMouse_grpClass = new System.Windows.Forms.GroupBox();
            this.grpLpar_tboxClass = new System.Windows.Forms.TextBox();
            this.grpMouse_grpCaption = new System.Windows.Forms.GroupBox();
            this.grpLpar_tboxCaption = new System.Windows.Forms.TextBox();
            this.grpMouse_grplParam = new System.Windows.Forms.GroupBox();
            this.grpLpar_tboxlParam = new System.Windows.Forms.TextBox();
            this.tabControl_btnAdd = new System.Windows.Forms.Button();
            this.grpComment = new System.Windows.Forms.GroupBox();
            this.txtBox_Com = new System.Windows.Forms.TextBox();
            this.tabControl_btnUp = new System.Windows.Forms.Button();
            this.tabControl_grpDelay = new System.Windows.Forms.GroupBox();
            this.grpDelay_tbox = new System.Windows.Forms.TextBox();
            this.trkTypeDelay = new System.Windows.Forms.TrackBar();
            this.tabControl_btnDown = new System.Windows.Forms.Button();
            this.tabControl_grpBindType = new System.Windows.Forms.GroupBox();
            this.cboBintTo = new System.Windows.Forms.ComboBox();
            this.tabPage_App = new System.Windows.Forms.TabPage();
            this.grpBoxApp = new System.Windows.Forms.GroupBox();
            this.CloneLabel = new System.Windows.Forms.Label();
            this.CloneBtn = new System.Windows.Forms.Button();
            this.App_Clone = new System.Windows.Forms.CheckBox();
            this.App_chkBox = new System.Windows.Forms.CheckBox();
            this.btnDownAppAuto = new System.Windows.Forms.Button();
            this.btnDelAppAuto = new System.Windows.Forms.Button();
            this.btnUpAppAuto = new System.Windows.Forms.Button();
            this.gridAppAuto = new System.Windows.Forms.DataGridView();
            this.btnAddAppAuto = new System.Windows.Forms.Button();
            this.tabPage_Midi = new System.Windows.Forms.TabPage();
            this.grp_MidiPortSet = new System.Windows.Forms.GroupBox();
            this.ResetMidiBtn = new System.Windows.Forms.Button();
            this.grp_midiPort = new System.Windows.Forms.GroupBox();
            this.cbo_MidiPort = new System.Windows.Forms.ComboBox();
            this.lstBox_MidiPortInfo = new System.Windows.Forms.ListBox();
            this.grp_midiChan = new System.Windows.Forms.GroupBox();
            this.cbo_MidiChannel = new System.Windows.Forms.ComboBox();
            this.MenuBind = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuBindAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBindDel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBindSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBindCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBindPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBindUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBindDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBindTestBind = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBindTestallBind = new System.Windows.Forms.ToolStripMenuItem();
            this.Profilbox = new System.Windows.Forms.GroupBox();
            this.Profilbox_btnDown = new System.Windows.Forms.Button();
            this.Profilbox_btnUp = new System.Windows.Forms.Button();
            this.Profilbox_btnAdd = new System.Windows.Forms.Button();
            this.Profilbox_grpDevice = new System.Windows.Forms.GroupBox();
            this.cboDevice = new System.Windows.Forms.ComboBox();
            this.Profilbox_chkAutoApp = new System.Windows.Forms.CheckBox();
            this.Profilbox_grpDefault = new System.Windows.Forms.GroupBox();
            this.cboDefault = new System.Windows.Forms.ComboBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuTray_About = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTray_Lang = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLang_forTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LangRus = new System.Windows.Forms.ToolStripMenuItem();
            this.LangEng = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuTray_AutoProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTray_Profile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuProfile_forTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuTray_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuTray_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportFile = new System.Windows.Forms.SaveFileDialog();
            this.ImportFile = new System.Windows.Forms.OpenFileDialog();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.defaultProfileStrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ToolTipMy = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBtnId2 = new System.Windows.Forms.Panel();
            this.rdobtn_03_Btn2_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn_02_Btn2_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn_01_Btn1_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn_00_Btn1_Down = new System.Windows.Forms.RadioButton();
            this.pnlBtnId4 = new System.Windows.Forms.Panel();
            this.rdobtn4_04_Btn4_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn4_02_Btn2_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn4_04_Btn4_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn4_02_Btn2_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn4_03_Btn3_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn4_01_Btn1_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn4_03_Btn3_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn4_00_Btn1_Down = new System.Windows.Forms.RadioButton();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.MenuMain = new System.Windows.Forms.ToolStrip();
            this.ToolStripFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.FileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.FileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripLang = new System.Windows.Forms.ToolStripDropDownButton();
            this.russianItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.russianHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelForMainMenu = new System.Windows.Forms.Panel();
            this.pnlBtnId2_2 = new System.Windows.Forms.Panel();
            this.rdobtn2_2_06_Btn6_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_02_Btn2_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_04_Btn4_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_02_Btn2_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_05_Btn5_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_01_Btn1_Up = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_03_Btn3_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_2_00_Btn1_Down = new System.Windows.Forms.RadioButton();
            this.pnlBtnId2_3 = new System.Windows.Forms.Panel();
            this.rdobtn2_3_00_Btn1_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_08_Btn8_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_06_Btn6_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_04_Btn4_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_02_Btn2_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_07_Btn7_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_05_Btn5_Down = new System.Windows.Forms.RadioButton();
            this.rdobtn2_3_03_Btn3_Down = new System.Windows.Forms.RadioButton();
            this.layoutBindBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layoutArrayButtonbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutButtonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appStrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Profilbox_gridLayout = new System.Windows.Forms.ExtDataGridView();
            this.EnableProfile = new System.Windows.Forms.DataGridViewCheckBoxColumnDisable();
            this.nameProfileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumnDisable();
            this.profileArrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutButton_firstBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage_Bind.SuspendLayout();
            this.grpBind.SuspendLayout();
            this.tabControl_grpMIDImain.SuspendLayout();
            this.grpControlCh.SuspendLayout();
            this.grpControlChValue2.SuspendLayout();
            this.grpControlChValue.SuspendLayout();
            this.grpControlChParam.SuspendLayout();
            this.grpProgramCh.SuspendLayout();
            this.grpProgramChProgr.SuspendLayout();
            this.grpMidiTypeMes.SuspendLayout();
            this.grpMIDIkey.SuspendLayout();
            this.grpMIDIkeyVel.SuspendLayout();
            this.grpMIDIkeyNote.SuspendLayout();
            this.tabControl_grpKey.SuspendLayout();
            this.grpBindTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_gridBindTo)).BeginInit();
            this.tabControl_grpMouse.SuspendLayout();
            this.grpWpar.SuspendLayout();
            this.grpMouse_grpClass.SuspendLayout();
            this.grpMouse_grpCaption.SuspendLayout();
            this.grpMouse_grplParam.SuspendLayout();
            this.grpComment.SuspendLayout();
            this.tabControl_grpDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTypeDelay)).BeginInit();
            this.tabControl_grpBindType.SuspendLayout();
            this.tabPage_App.SuspendLayout();
            this.grpBoxApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAppAuto)).BeginInit();
            this.tabPage_Midi.SuspendLayout();
            this.grp_MidiPortSet.SuspendLayout();
            this.grp_midiPort.SuspendLayout();
            this.grp_midiChan.SuspendLayout();
            this.MenuBind.SuspendLayout();
            this.Profilbox.SuspendLayout();
            this.Profilbox_grpDevice.SuspendLayout();
            this.Profilbox_grpDefault.SuspendLayout();
            this.MenuTray.SuspendLayout();
            this.MenuLang_forTray.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultProfileStrBindingSource)).BeginInit();
            this.pnlBtnId2.SuspendLayout();
            this.pnlBtnId4.SuspendLayout();
            this.panelDevice.SuspendLayout();
            this.MenuMain.SuspendLayout();
            this.pnlBtnId2_2.SuspendLayout();
            this.pnlBtnId2_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBindBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutArrayButtonbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButtonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appStrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Profilbox_gridLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileArrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButton_firstBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Bind);
            this.tabControl.Controls.Add(this.tabPage_App);
            this.tabControl.Controls.Add(this.tabPage_Midi);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPage_Bind
            // 
            this.tabPage_Bind.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Bind.Controls.Add(this.grpBind);
            resources.ApplyResources(this.tabPage_Bind, "tabPage_Bind");
            this.tabPage_Bind.Name = "tabPage_Bind";
            this.tabPage_Bind.UseVisualStyleBackColor = true;
            // 
            // grpBind
            // 
            this.grpBind.Controls.Add(this.tabControl_grpMIDImain);
            this.grpBind.Controls.Add(this.tabControl_grpKey);
            this.grpBind.Controls.Add(this.grpBindTo);
            this.grpBind.Controls.Add(this.tabControl_gridBindTo);
            this.grpBind.Controls.Add(this.tabControl_grpMouse);
            this.grpBind.Controls.Add(this.tabControl_btnAdd);
            this.grpBind.Controls.Add(this.grpComment);
            this.grpBind.Controls.Add(this.tabControl_btnUp);
            this.grpBind.Controls.Add(this.tabControl_grpDelay);
            this.grpBind.Controls.Add(this.tabControl_btnDown);
            this.grpBind.Controls.Add(this.tabControl_grpBindType);
            resources.ApplyResources(this.grpBind, "grpBind");
            this.grpBind.Name = "grpBind";
            this.grpBind.TabStop = false;
            // 
            // tabControl_grpMIDImain
            // 
            this.tabControl_grpMIDImain.Controls.Add(this.grpControlCh);
            this.tabControl_grpMIDImain.Controls.Add(this.grpProgramCh);
            this.tabControl_grpMIDImain.Controls.Add(this.grpMidiTypeMes);
            this.tabControl_grpMIDImain.Controls.Add(this.grpMIDIkey);
            resources.ApplyResources(this.tabControl_grpMIDImain, "tabControl_grpMIDImain");
            this.tabControl_grpMIDImain.Name = "tabControl_grpMIDImain";
            this.tabControl_grpMIDImain.TabStop = false;
            // 
            // grpControlCh
            // 
            this.grpControlCh.Controls.Add(this.grpControlChValue2);
            this.grpControlCh.Controls.Add(this.grpControlChValue);
            this.grpControlCh.Controls.Add(this.grpControlChParam);
            resources.ApplyResources(this.grpControlCh, "grpControlCh");
            this.grpControlCh.Name = "grpControlCh";
            this.grpControlCh.TabStop = false;
            // 
            // grpControlChValue2
            // 
            this.grpControlChValue2.Controls.Add(this.cboValue2);
            resources.ApplyResources(this.grpControlChValue2, "grpControlChValue2");
            this.grpControlChValue2.Name = "grpControlChValue2";
            this.grpControlChValue2.TabStop = false;
            // 
            // cboValue2
            // 
            this.cboValue2.BackColor = System.Drawing.SystemColors.Info;
            this.cboValue2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_Value2", true));
            this.cboValue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboValue2, "cboValue2");
            this.cboValue2.FormattingEnabled = true;
            this.cboValue2.Name = "cboValue2";
            // 
            // grpControlChValue
            // 
            this.grpControlChValue.Controls.Add(this.cboValue);
            resources.ApplyResources(this.grpControlChValue, "grpControlChValue");
            this.grpControlChValue.Name = "grpControlChValue";
            this.grpControlChValue.TabStop = false;
            // 
            // cboValue
            // 
            this.cboValue.BackColor = System.Drawing.SystemColors.Info;
            this.cboValue.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_Value", true));
            this.cboValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboValue, "cboValue");
            this.cboValue.FormattingEnabled = true;
            this.cboValue.Name = "cboValue";
            // 
            // grpControlChParam
            // 
            this.grpControlChParam.Controls.Add(this.cboParam);
            resources.ApplyResources(this.grpControlChParam, "grpControlChParam");
            this.grpControlChParam.Name = "grpControlChParam";
            this.grpControlChParam.TabStop = false;
            // 
            // cboParam
            // 
            this.cboParam.BackColor = System.Drawing.SystemColors.Info;
            this.cboParam.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_Param", true));
            this.cboParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParam.DropDownWidth = 210;
            resources.ApplyResources(this.cboParam, "cboParam");
            this.cboParam.FormattingEnabled = true;
            this.cboParam.Name = "cboParam";
            // 
            // grpProgramCh
            // 
            this.grpProgramCh.Controls.Add(this.rdoProgramCh_1);
            this.grpProgramCh.Controls.Add(this.rdoProgramCh_0);
            this.grpProgramCh.Controls.Add(this.grpProgramChProgr);
            resources.ApplyResources(this.grpProgramCh, "grpProgramCh");
            this.grpProgramCh.Name = "grpProgramCh";
            this.grpProgramCh.TabStop = false;
            // 
            // rdoProgramCh_1
            // 
            resources.ApplyResources(this.rdoProgramCh_1, "rdoProgramCh_1");
            this.rdoProgramCh_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "MidiMes_Invers_1", true));
            this.rdoProgramCh_1.Name = "rdoProgramCh_1";
            this.rdoProgramCh_1.UseVisualStyleBackColor = true;
            // 
            // rdoProgramCh_0
            // 
            resources.ApplyResources(this.rdoProgramCh_0, "rdoProgramCh_0");
            this.rdoProgramCh_0.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "MidiMes_Invers_0", true));
            this.rdoProgramCh_0.Name = "rdoProgramCh_0";
            this.rdoProgramCh_0.UseVisualStyleBackColor = true;
            // 
            // grpProgramChProgr
            // 
            this.grpProgramChProgr.Controls.Add(this.cboProgChValue2);
            this.grpProgramChProgr.Controls.Add(this.cboProgramm);
            resources.ApplyResources(this.grpProgramChProgr, "grpProgramChProgr");
            this.grpProgramChProgr.Name = "grpProgramChProgr";
            this.grpProgramChProgr.TabStop = false;
            // 
            // cboProgChValue2
            // 
            this.cboProgChValue2.BackColor = System.Drawing.SystemColors.Info;
            this.cboProgChValue2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_ProgChValue2", true));
            this.cboProgChValue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboProgChValue2, "cboProgChValue2");
            this.cboProgChValue2.FormattingEnabled = true;
            this.cboProgChValue2.Name = "cboProgChValue2";
            // 
            // cboProgramm
            // 
            this.cboProgramm.BackColor = System.Drawing.SystemColors.Info;
            this.cboProgramm.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_Programm", true));
            this.cboProgramm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboProgramm, "cboProgramm");
            this.cboProgramm.FormattingEnabled = true;
            this.cboProgramm.Name = "cboProgramm";
            // 
            // grpMidiTypeMes
            // 
            this.grpMidiTypeMes.Controls.Add(this.cboMidiTypeMes);
            resources.ApplyResources(this.grpMidiTypeMes, "grpMidiTypeMes");
            this.grpMidiTypeMes.Name = "grpMidiTypeMes";
            this.grpMidiTypeMes.TabStop = false;
            // 
            // cboMidiTypeMes
            // 
            this.cboMidiTypeMes.BackColor = System.Drawing.SystemColors.Info;
            this.cboMidiTypeMes.DisplayMember = "Txt";
            this.cboMidiTypeMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboMidiTypeMes, "cboMidiTypeMes");
            this.cboMidiTypeMes.FormattingEnabled = true;
            this.cboMidiTypeMes.Name = "cboMidiTypeMes";
            this.cboMidiTypeMes.ValueMember = "Id";
            this.cboMidiTypeMes.SelectionChangeCommitted += new System.EventHandler(this.cboMidiTypeMes_SelectionChange);
            // 
            // grpMIDIkey
            // 
            this.grpMIDIkey.Controls.Add(this.grpMIDIkeyVel);
            this.grpMIDIkey.Controls.Add(this.grpMIDIkeyNote);
            resources.ApplyResources(this.grpMIDIkey, "grpMIDIkey");
            this.grpMIDIkey.Name = "grpMIDIkey";
            this.grpMIDIkey.TabStop = false;
            // 
            // grpMIDIkeyVel
            // 
            this.grpMIDIkeyVel.Controls.Add(this.cboVel);
            resources.ApplyResources(this.grpMIDIkeyVel, "grpMIDIkeyVel");
            this.grpMIDIkeyVel.Name = "grpMIDIkeyVel";
            this.grpMIDIkeyVel.TabStop = false;
            // 
            // cboVel
            // 
            this.cboVel.BackColor = System.Drawing.SystemColors.Info;
            this.cboVel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_velocity", true));
            this.cboVel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboVel, "cboVel");
            this.cboVel.FormattingEnabled = true;
            this.cboVel.Name = "cboVel";
            // 
            // grpMIDIkeyNote
            // 
            this.grpMIDIkeyNote.Controls.Add(this.cboNote);
            resources.ApplyResources(this.grpMIDIkeyNote, "grpMIDIkeyNote");
            this.grpMIDIkeyNote.Name = "grpMIDIkeyNote";
            this.grpMIDIkeyNote.TabStop = false;
            // 
            // cboNote
            // 
            this.cboNote.BackColor = System.Drawing.SystemColors.Info;
            this.cboNote.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "MidiMes_note", true));
            this.cboNote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboNote, "cboNote");
            this.cboNote.FormattingEnabled = true;
            this.cboNote.Name = "cboNote";
            // 
            // tabControl_grpKey
            // 
            this.tabControl_grpKey.Controls.Add(this.grpKey_Alt);
            this.tabControl_grpKey.Controls.Add(this.grpKey_Ctrl);
            this.tabControl_grpKey.Controls.Add(this.grpKey_Shift);
            this.tabControl_grpKey.Controls.Add(this.grpKey_CboKey);
            resources.ApplyResources(this.tabControl_grpKey, "tabControl_grpKey");
            this.tabControl_grpKey.Name = "tabControl_grpKey";
            this.tabControl_grpKey.TabStop = false;
            // 
            // grpKey_Alt
            // 
            resources.ApplyResources(this.grpKey_Alt, "grpKey_Alt");
            this.grpKey_Alt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "KeyPrs_Altval", true));
            this.grpKey_Alt.Name = "grpKey_Alt";
            this.grpKey_Alt.UseVisualStyleBackColor = true;
            // 
            // grpKey_Ctrl
            // 
            resources.ApplyResources(this.grpKey_Ctrl, "grpKey_Ctrl");
            this.grpKey_Ctrl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "KeyPrs_Ctrlval", true));
            this.grpKey_Ctrl.Name = "grpKey_Ctrl";
            this.grpKey_Ctrl.UseVisualStyleBackColor = true;
            // 
            // grpKey_Shift
            // 
            resources.ApplyResources(this.grpKey_Shift, "grpKey_Shift");
            this.grpKey_Shift.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "KeyPrs_Shiftval", true));
            this.grpKey_Shift.Name = "grpKey_Shift";
            this.grpKey_Shift.UseVisualStyleBackColor = true;
            // 
            // grpKey_CboKey
            // 
            this.grpKey_CboKey.BackColor = System.Drawing.SystemColors.Info;
            this.grpKey_CboKey.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.layoutBindBindingSource, "KeyPrs_Codeval", true));
            this.grpKey_CboKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grpKey_CboKey.DropDownWidth = 140;
            resources.ApplyResources(this.grpKey_CboKey, "grpKey_CboKey");
            this.grpKey_CboKey.FormattingEnabled = true;
            this.grpKey_CboKey.Name = "grpKey_CboKey";
            // 
            // grpBindTo
            // 
            this.grpBindTo.Controls.Add(this.txtBox_BindTo);
            resources.ApplyResources(this.grpBindTo, "grpBindTo");
            this.grpBindTo.Name = "grpBindTo";
            this.grpBindTo.TabStop = false;
            // 
            // txtBox_BindTo
            // 
            this.txtBox_BindTo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "BindTo_Txt", true));
            resources.ApplyResources(this.txtBox_BindTo, "txtBox_BindTo");
            this.txtBox_BindTo.Name = "txtBox_BindTo";
            this.txtBox_BindTo.ReadOnly = true;
            // 
            // tabControl_gridBindTo
            // 
            this.tabControl_gridBindTo.AllowUserToAddRows = false;
            this.tabControl_gridBindTo.AllowUserToDeleteRows = false;
            this.tabControl_gridBindTo.AllowUserToResizeColumns = false;
            this.tabControl_gridBindTo.AllowUserToResizeRows = false;
            this.tabControl_gridBindTo.AutoGenerateColumns = false;
            this.tabControl_gridBindTo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Corbel", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabControl_gridBindTo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tabControl_gridBindTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabControl_gridBindTo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OnOffBind,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.tabControl_gridBindTo.DataSource = this.layoutBindBindingSource;
            resources.ApplyResources(this.tabControl_gridBindTo, "tabControl_gridBindTo");
            this.tabControl_gridBindTo.MultiSelect = false;
            this.tabControl_gridBindTo.Name = "tabControl_gridBindTo";
            this.tabControl_gridBindTo.RowHeadersVisible = false;
            this.tabControl_gridBindTo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabControl_gridBindTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl_gridBindTo_KeyUp);
            this.tabControl_gridBindTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl_gridBindTo_MouseClick);
            // 
            // OnOffBind
            // 
            this.OnOffBind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.OnOffBind.DataPropertyName = "EnableBind";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.NullValue = false;
            this.OnOffBind.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.OnOffBind, "OnOffBind");
            this.OnOffBind.Name = "OnOffBind";
            this.OnOffBind.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabControl_grpMouse
            // 
            this.tabControl_grpMouse.Controls.Add(this.Class_chkBox);
            this.tabControl_grpMouse.Controls.Add(this.Capt_chkBox);
            this.tabControl_grpMouse.Controls.Add(this.rdoWM_Comm);
            this.tabControl_grpMouse.Controls.Add(this.grpWpar);
            this.tabControl_grpMouse.Controls.Add(this.rdoClick);
            this.tabControl_grpMouse.Controls.Add(this.grpMouse_grpClass);
            this.tabControl_grpMouse.Controls.Add(this.grpMouse_grpCaption);
            this.tabControl_grpMouse.Controls.Add(this.grpMouse_grplParam);
            resources.ApplyResources(this.tabControl_grpMouse, "tabControl_grpMouse");
            this.tabControl_grpMouse.Name = "tabControl_grpMouse";
            this.tabControl_grpMouse.TabStop = false;
            // 
            // Class_chkBox
            // 
            resources.ApplyResources(this.Class_chkBox, "Class_chkBox");
            this.Class_chkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "CLASS_chkBox", true));
            this.Class_chkBox.Name = "Class_chkBox";
            this.Class_chkBox.UseVisualStyleBackColor = true;
            this.Class_chkBox.CheckedChanged += new System.EventHandler(this.Mouse_chkBox_CheckedChanged);
            // 
            // Capt_chkBox
            // 
            resources.ApplyResources(this.Capt_chkBox, "Capt_chkBox");
            this.Capt_chkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "CAPTION_chkBox", true));
            this.Capt_chkBox.Name = "Capt_chkBox";
            this.Capt_chkBox.UseVisualStyleBackColor = true;
            this.Capt_chkBox.CheckedChanged += new System.EventHandler(this.Mouse_chkBox_CheckedChanged);
            // 
            // rdoWM_Comm
            // 
            resources.ApplyResources(this.rdoWM_Comm, "rdoWM_Comm");
            this.rdoWM_Comm.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "MouseBtn_WM_com", true));
            this.rdoWM_Comm.Name = "rdoWM_Comm";
            this.rdoWM_Comm.TabStop = true;
            this.rdoWM_Comm.UseVisualStyleBackColor = true;
            this.rdoWM_Comm.CheckedChanged += new System.EventHandler(this.MouseRdo_CheckedChanged);
            // 
            // grpWpar
            // 
            this.grpWpar.Controls.Add(this.grpWpar_tboxwParam);
            resources.ApplyResources(this.grpWpar, "grpWpar");
            this.grpWpar.Name = "grpWpar";
            this.grpWpar.TabStop = false;
            // 
            // grpWpar_tboxwParam
            // 
            this.grpWpar_tboxwParam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "MouseBtn_WindowWParam", true));
            resources.ApplyResources(this.grpWpar_tboxwParam, "grpWpar_tboxwParam");
            this.grpWpar_tboxwParam.Name = "grpWpar_tboxwParam";
            // 
            // rdoClick
            // 
            resources.ApplyResources(this.rdoClick, "rdoClick");
            this.rdoClick.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutBindBindingSource, "MouseBtn_Click", true));
            this.rdoClick.Name = "rdoClick";
            this.rdoClick.TabStop = true;
            this.rdoClick.UseVisualStyleBackColor = true;
            this.rdoClick.CheckedChanged += new System.EventHandler(this.MouseRdo_CheckedChanged);
            // 
            // grpMouse_grpClass
            // 
            this.grpMouse_grpClass.Controls.Add(this.grpLpar_tboxClass);
            resources.ApplyResources(this.grpMouse_grpClass, "grpMouse_grpClass");
            this.grpMouse_grpClass.Name = "grpMouse_grpClass";
            this.grpMouse_grpClass.TabStop = false;
            // 
            // grpLpar_tboxClass
            // 
            this.grpLpar_tboxClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "MouseBtn_WindowClass", true));
            resources.ApplyResources(this.grpLpar_tboxClass, "grpLpar_tboxClass");
            this.grpLpar_tboxClass.Name = "grpLpar_tboxClass";
            // 
            // grpMouse_grpCaption
            // 
            this.grpMouse_grpCaption.Controls.Add(this.grpLpar_tboxCaption);
            resources.ApplyResources(this.grpMouse_grpCaption, "grpMouse_grpCaption");
            this.grpMouse_grpCaption.Name = "grpMouse_grpCaption";
            this.grpMouse_grpCaption.TabStop = false;
            // 
            // grpLpar_tboxCaption
            // 
            this.grpLpar_tboxCaption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "MouseBtn_WindowCaption", true));
            resources.ApplyResources(this.grpLpar_tboxCaption, "grpLpar_tboxCaption");
            this.grpLpar_tboxCaption.Name = "grpLpar_tboxCaption";
            // 
            // grpMouse_grplParam
            // 
            this.grpMouse_grplParam.Controls.Add(this.grpLpar_tboxlParam);
            resources.ApplyResources(this.grpMouse_grplParam, "grpMouse_grplParam");
            this.grpMouse_grplParam.Name = "grpMouse_grplParam";
            this.grpMouse_grplParam.TabStop = false;
            // 
            // grpLpar_tboxlParam
            // 
            this.grpLpar_tboxlParam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "MouseBtn_WindowLParam", true));
            resources.ApplyResources(this.grpLpar_tboxlParam, "grpLpar_tboxlParam");
            this.grpLpar_tboxlParam.Name = "grpLpar_tboxlParam";
            // 
            // tabControl_btnAdd
            // 
            resources.ApplyResources(this.tabControl_btnAdd, "tabControl_btnAdd");
            this.tabControl_btnAdd.Name = "tabControl_btnAdd";
            this.tabControl_btnAdd.UseVisualStyleBackColor = true;
            this.tabControl_btnAdd.Click += new System.EventHandler(this.tabControl_btnAdd_Click);
            // 
            // grpComment
            // 
            this.grpComment.Controls.Add(this.txtBox_Com);
            resources.ApplyResources(this.grpComment, "grpComment");
            this.grpComment.Name = "grpComment";
            this.grpComment.TabStop = false;
            // 
            // txtBox_Com
            // 
            this.txtBox_Com.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "Comment", true));
            resources.ApplyResources(this.txtBox_Com, "txtBox_Com");
            this.txtBox_Com.Name = "txtBox_Com";
            // 
            // tabControl_btnUp
            // 
            resources.ApplyResources(this.tabControl_btnUp, "tabControl_btnUp");
            this.tabControl_btnUp.Name = "tabControl_btnUp";
            this.tabControl_btnUp.UseVisualStyleBackColor = true;
            this.tabControl_btnUp.Click += new System.EventHandler(this.tabControl_btnUp_Click);
            // 
            // tabControl_grpDelay
            // 
            this.tabControl_grpDelay.Controls.Add(this.grpDelay_tbox);
            this.tabControl_grpDelay.Controls.Add(this.trkTypeDelay);
            resources.ApplyResources(this.tabControl_grpDelay, "tabControl_grpDelay");
            this.tabControl_grpDelay.Name = "tabControl_grpDelay";
            this.tabControl_grpDelay.TabStop = false;
            // 
            // grpDelay_tbox
            // 
            this.grpDelay_tbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.layoutBindBindingSource, "Delay_val", true));
            resources.ApplyResources(this.grpDelay_tbox, "grpDelay_tbox");
            this.grpDelay_tbox.Name = "grpDelay_tbox";
            this.grpDelay_tbox.TextChanged += new System.EventHandler(this.grpDelay_tbox_TextChanged);
            this.grpDelay_tbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grpDelay_tbox_KeyPress);
            // 
            // trkTypeDelay
            // 
            resources.ApplyResources(this.trkTypeDelay, "trkTypeDelay");
            this.trkTypeDelay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trkTypeDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.layoutBindBindingSource, "Delay_val", true));
            this.trkTypeDelay.Maximum = 20000;
            this.trkTypeDelay.Name = "trkTypeDelay";
            this.trkTypeDelay.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkTypeDelay.Scroll += new System.EventHandler(this.trkTypeDelay_Scroll);
            // 
            // tabControl_btnDown
            // 
            resources.ApplyResources(this.tabControl_btnDown, "tabControl_btnDown");
            this.tabControl_btnDown.Name = "tabControl_btnDown";
            this.tabControl_btnDown.UseVisualStyleBackColor = true;
            this.tabControl_btnDown.Click += new System.EventHandler(this.tabControl_btnDown_Click);
            // 
            // tabControl_grpBindType
            // 
            this.tabControl_grpBindType.Controls.Add(this.cboBintTo);
            resources.ApplyResources(this.tabControl_grpBindType, "tabControl_grpBindType");
            this.tabControl_grpBindType.Name = "tabControl_grpBindType";
            this.tabControl_grpBindType.TabStop = false;
            // 
            // cboBintTo
            // 
            this.cboBintTo.BackColor = System.Drawing.SystemColors.Info;
            this.cboBintTo.DisplayMember = "Txt";
            this.cboBintTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboBintTo, "cboBintTo");
            this.cboBintTo.FormattingEnabled = true;
            this.cboBintTo.Name = "cboBintTo";
            this.cboBintTo.ValueMember = "Id";
            this.cboBintTo.SelectionChangeCommitted += new System.EventHandler(this.cboBintTo_SelectionChangeCommitted);
            // 
            // tabPage_App
            // 
            this.tabPage_App.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_App.Controls.Add(this.grpBoxApp);
            resources.ApplyResources(this.tabPage_App, "tabPage_App");
            this.tabPage_App.Name = "tabPage_App";
            this.tabPage_App.UseVisualStyleBackColor = true;
            // 
            // grpBoxApp
            // 
            this.grpBoxApp.Controls.Add(this.CloneLabel);
            this.grpBoxApp.Controls.Add(this.CloneBtn);
            this.grpBoxApp.Controls.Add(this.App_Clone);
            this.grpBoxApp.Controls.Add(this.App_chkBox);
            this.grpBoxApp.Controls.Add(this.btnDownAppAuto);
            this.grpBoxApp.Controls.Add(this.btnDelAppAuto);
            this.grpBoxApp.Controls.Add(this.btnUpAppAuto);
            this.grpBoxApp.Controls.Add(this.gridAppAuto);
            this.grpBoxApp.Controls.Add(this.btnAddAppAuto);
            resources.ApplyResources(this.grpBoxApp, "grpBoxApp");
            this.grpBoxApp.Name = "grpBoxApp";
            this.grpBoxApp.TabStop = false;
            // 
            // CloneLabel
            // 
            resources.ApplyResources(this.CloneLabel, "CloneLabel");
            this.CloneLabel.Name = "CloneLabel";
            // 
            // CloneBtn
            // 
            resources.ApplyResources(this.CloneBtn, "CloneBtn");
            this.CloneBtn.Name = "CloneBtn";
            this.CloneBtn.UseVisualStyleBackColor = true;
            this.CloneBtn.Click += new System.EventHandler(this.CloneBtn_Click);
            // 
            // App_Clone
            // 
            resources.ApplyResources(this.App_Clone, "App_Clone");
            this.App_Clone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutArrayButtonbindingSource, "CloneApp", true));
            this.App_Clone.Name = "App_Clone";
            this.App_Clone.UseVisualStyleBackColor = true;
            this.App_Clone.CheckedChanged += new System.EventHandler(this.App_Clone_CheckedChanged);
            // 
            // App_chkBox
            // 
            resources.ApplyResources(this.App_chkBox, "App_chkBox");
            this.App_chkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.layoutButtonBindingSource, "FirstMain", true));
            this.App_chkBox.Name = "App_chkBox";
            this.App_chkBox.UseVisualStyleBackColor = true;
            this.App_chkBox.CheckedChanged += new System.EventHandler(this.App_chkBox_CheckedChanged);
            // 
            // btnDownAppAuto
            // 
            resources.ApplyResources(this.btnDownAppAuto, "btnDownAppAuto");
            this.btnDownAppAuto.Name = "btnDownAppAuto";
            this.btnDownAppAuto.UseVisualStyleBackColor = true;
            this.btnDownAppAuto.Click += new System.EventHandler(this.btnDownAppAuto_Click);
            // 
            // btnDelAppAuto
            // 
            resources.ApplyResources(this.btnDelAppAuto, "btnDelAppAuto");
            this.btnDelAppAuto.Name = "btnDelAppAuto";
            this.btnDelAppAuto.UseVisualStyleBackColor = true;
            this.btnDelAppAuto.Click += new System.EventHandler(this.btnDelAppAuto_Click);
            // 
            // btnUpAppAuto
            // 
            resources.ApplyResources(this.btnUpAppAuto, "btnUpAppAuto");
            this.btnUpAppAuto.Name = "btnUpAppAuto";
            this.btnUpAppAuto.UseVisualStyleBackColor = true;
            this.btnUpAppAuto.Click += new System.EventHandler(this.btnUpAppAuto_Click);
            // 
            // gridAppAuto
            // 
            this.gridAppAuto.AllowUserToAddRows = false;
            this.gridAppAuto.AllowUserToDeleteRows = false;
            this.gridAppAuto.AllowUserToResizeColumns = false;
            this.gridAppAuto.AllowUserToResizeRows = false;
            this.gridAppAuto.AutoGenerateColumns = false;
            this.gridAppAuto.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Corbel", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAppAuto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridAppAuto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAppAuto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.gridAppAuto.DataSource = this.appStrBindingSource;
            resources.ApplyResources(this.gridAppAuto, "gridAppAuto");
            this.gridAppAuto.Name = "gridAppAuto";
            this.gridAppAuto.RowHeadersVisible = false;
            this.gridAppAuto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridAppAuto_KeyUp);
            this.gridAppAuto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridAppAuto_MouseClick);
            // 
            // btnAddAppAuto
            // 
            resources.ApplyResources(this.btnAddAppAuto, "btnAddAppAuto");
            this.btnAddAppAuto.Name = "btnAddAppAuto";
            this.btnAddAppAuto.UseVisualStyleBackColor = true;
            this.btnAddAppAuto.Click += new System.EventHandler(this.btnAddAppAuto_Click);
            // 
            // tabPage_Midi
            // 
            this.tabPage_Midi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Midi.Controls.Add(this.grp_MidiPortSet);
            resources.ApplyResources(this.tabPage_Midi, "tabPage_Midi");
            this.tabPage_Midi.Name = "tabPage_Midi";
            this.tabPage_Midi.UseVisualStyleBackColor = true;
            // 
            // grp_MidiPortSet
            // 
            this.grp_MidiPortSet.Controls.Add(this.ResetMidiBtn);
            this.grp_MidiPortSet.Controls.Add(this.grp_midiPort);
            this.grp_MidiPortSet.Controls.Add(this.lstBox_MidiPortInfo);
            this.grp_MidiPortSet.Controls.Add(this.grp_midiChan);
            resources.ApplyResources(this.grp_MidiPortSet, "grp_MidiPortSet");
            this.grp_MidiPortSet.Name = "grp_MidiPortSet";
            this.grp_MidiPortSet.TabStop = false;
            // 
            // ResetMidiBtn
            // 
            resources.ApplyResources(this.ResetMidiBtn, "ResetMidiBtn");
            this.ResetMidiBtn.Name = "ResetMidiBtn";
            this.ResetMidiBtn.UseVisualStyleBackColor = true;
            this.ResetMidiBtn.Click += new System.EventHandler(this.ResetMidiBtn_Click);
            // 
            // grp_midiPort
            // 
            this.grp_midiPort.Controls.Add(this.cbo_MidiPort);
            resources.ApplyResources(this.grp_midiPort, "grp_midiPort");
            this.grp_midiPort.Name = "grp_midiPort";
            this.grp_midiPort.TabStop = false;
            // 
            // cbo_MidiPort
            // 
            this.cbo_MidiPort.FormattingEnabled = true;
            resources.ApplyResources(this.cbo_MidiPort, "cbo_MidiPort");
            this.cbo_MidiPort.Name = "cbo_MidiPort";
            this.cbo_MidiPort.SelectedIndexChanged += new System.EventHandler(this.cbo_MidiPort_SelectedIndexChanged);
            // 
            // lstBox_MidiPortInfo
            // 
            this.lstBox_MidiPortInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.lstBox_MidiPortInfo, "lstBox_MidiPortInfo");
            this.lstBox_MidiPortInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lstBox_MidiPortInfo.Name = "lstBox_MidiPortInfo";
            this.lstBox_MidiPortInfo.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // grp_midiChan
            // 
            this.grp_midiChan.Controls.Add(this.cbo_MidiChannel);
            resources.ApplyResources(this.grp_midiChan, "grp_midiChan");
            this.grp_midiChan.Name = "grp_midiChan";
            this.grp_midiChan.TabStop = false;
            // 
            // cbo_MidiChannel
            // 
            this.cbo_MidiChannel.FormattingEnabled = true;
            resources.ApplyResources(this.cbo_MidiChannel, "cbo_MidiChannel");
            this.cbo_MidiChannel.Name = "cbo_MidiChannel";
            this.cbo_MidiChannel.SelectedIndexChanged += new System.EventHandler(this.Midi_Channel_SelectedIndexChanged);
            // 
            // MenuBind
            // 
            this.MenuBind.BackColor = System.Drawing.Color.White;
            this.MenuBind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBindAdd,
            this.MenuBindDel,
            this.MenuBindSeparator,
            this.MenuBindCopy,
            this.MenuBindPaste,
            this.toolStripSeparator1,
            this.MenuBindUp,
            this.MenuBindDown,
            this.toolStripSeparator4,
            this.MenuBindTestBind,
            this.MenuBindTestallBind});
            this.MenuBind.Name = "contextMenuCopyBind";
            resources.ApplyResources(this.MenuBind, "MenuBind");
            // 
            // MenuBindAdd
            // 
            resources.ApplyResources(this.MenuBindAdd, "MenuBindAdd");
            this.MenuBindAdd.Name = "MenuBindAdd";
            this.MenuBindAdd.Click += new System.EventHandler(this.MenuBindAdd_Click);
            // 
            // MenuBindDel
            // 
            resources.ApplyResources(this.MenuBindDel, "MenuBindDel");
            this.MenuBindDel.Name = "MenuBindDel";
            this.MenuBindDel.Click += new System.EventHandler(this.MenuBindDel_Click);
            // 
            // MenuBindSeparator
            // 
            this.MenuBindSeparator.Name = "MenuBindSeparator";
            resources.ApplyResources(this.MenuBindSeparator, "MenuBindSeparator");
            // 
            // MenuBindCopy
            // 
            resources.ApplyResources(this.MenuBindCopy, "MenuBindCopy");
            this.MenuBindCopy.Name = "MenuBindCopy";
            this.MenuBindCopy.Click += new System.EventHandler(this.MenuBindCopy_Click);
            // 
            // MenuBindPaste
            // 
            resources.ApplyResources(this.MenuBindPaste, "MenuBindPaste");
            this.MenuBindPaste.Name = "MenuBindPaste";
            this.MenuBindPaste.Click += new System.EventHandler(this.MenuBindPaste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // MenuBindUp
            // 
            resources.ApplyResources(this.MenuBindUp, "MenuBindUp");
            this.MenuBindUp.Name = "MenuBindUp";
            this.MenuBindUp.Click += new System.EventHandler(this.MenuBindUp_Click);
            // 
            // MenuBindDown
            // 
            resources.ApplyResources(this.MenuBindDown, "MenuBindDown");
            this.MenuBindDown.Name = "MenuBindDown";
            this.MenuBindDown.Click += new System.EventHandler(this.MenuBindDown_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // MenuBindTestBind
            // 
            resources.ApplyResources(this.MenuBindTestBind, "MenuBindTestBind");
            this.MenuBindTestBind.Name = "MenuBindTestBind";
            this.MenuBindTestBind.Click += new System.EventHandler(this.MenuBindTestBind_Click);
            // 
            // MenuBindTestallBind
            // 
            resources.ApplyResources(this.MenuBindTestallBind, "MenuBindTestallBind");
            this.MenuBindTestallBind.Name = "MenuBindTestallBind";
            this.MenuBindTestallBind.Click += new System.EventHandler(this.MenuBindTestallBind_Click);
            // 
            // Profilbox
            // 
            this.Profilbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Profilbox.Controls.Add(this.Profilbox_gridLayout);
            this.Profilbox.Controls.Add(this.Profilbox_btnDown);
            this.Profilbox.Controls.Add(this.Profilbox_btnUp);
            this.Profilbox.Controls.Add(this.Profilbox_btnAdd);
            this.Profilbox.Controls.Add(this.Profilbox_grpDevice);
            this.Profilbox.Controls.Add(this.Profilbox_chkAutoApp);
            this.Profilbox.Controls.Add(this.Profilbox_grpDefault);
            resources.ApplyResources(this.Profilbox, "Profilbox");
            this.Profilbox.Name = "Profilbox";
            this.Profilbox.TabStop = false;
            // 
            // Profilbox_btnDown
            // 
            resources.ApplyResources(this.Profilbox_btnDown, "Profilbox_btnDown");
            this.Profilbox_btnDown.Name = "Profilbox_btnDown";
            this.Profilbox_btnDown.UseVisualStyleBackColor = true;
            this.Profilbox_btnDown.Click += new System.EventHandler(this.Profilbox_btnDown_Click);
            // 
            // Profilbox_btnUp
            // 
            resources.ApplyResources(this.Profilbox_btnUp, "Profilbox_btnUp");
            this.Profilbox_btnUp.Name = "Profilbox_btnUp";
            this.Profilbox_btnUp.UseVisualStyleBackColor = true;
            this.Profilbox_btnUp.Click += new System.EventHandler(this.Profilbox_btnUp_Click);
            // 
            // Profilbox_btnAdd
            // 
            resources.ApplyResources(this.Profilbox_btnAdd, "Profilbox_btnAdd");
            this.Profilbox_btnAdd.Name = "Profilbox_btnAdd";
            this.Profilbox_btnAdd.UseVisualStyleBackColor = true;
            this.Profilbox_btnAdd.Click += new System.EventHandler(this.Profilbox_btnAdd_Click);
            // 
            // Profilbox_grpDevice
            // 
            this.Profilbox_grpDevice.Controls.Add(this.cboDevice);
            resources.ApplyResources(this.Profilbox_grpDevice, "Profilbox_grpDevice");
            this.Profilbox_grpDevice.Name = "Profilbox_grpDevice";
            this.Profilbox_grpDevice.TabStop = false;
            // 
            // cboDevice
            // 
            this.cboDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDevice.DisplayMember = "Txt";
            this.cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboDevice, "cboDevice");
            this.cboDevice.FormattingEnabled = true;
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.ValueMember = "Id";
            this.cboDevice.SelectionChangeCommitted += new System.EventHandler(this.cboDevice_SelectionChangeCommitted);
            // 
            // Profilbox_chkAutoApp
            // 
            resources.ApplyResources(this.Profilbox_chkAutoApp, "Profilbox_chkAutoApp");
            this.Profilbox_chkAutoApp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.profileArrBindingSource, "AutoSwitch", true));
            this.Profilbox_chkAutoApp.Name = "Profilbox_chkAutoApp";
            this.Profilbox_chkAutoApp.UseVisualStyleBackColor = true;
            this.Profilbox_chkAutoApp.CheckedChanged += new System.EventHandler(this.Profilbox_chkAutoApp_CheckedChanged);
            // 
            // Profilbox_grpDefault
            // 
            this.Profilbox_grpDefault.Controls.Add(this.cboDefault);
            resources.ApplyResources(this.Profilbox_grpDefault, "Profilbox_grpDefault");
            this.Profilbox_grpDefault.Name = "Profilbox_grpDefault";
            this.Profilbox_grpDefault.TabStop = false;
            // 
            // cboDefault
            // 
            this.cboDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboDefault, "cboDefault");
            this.cboDefault.FormattingEnabled = true;
            this.cboDefault.Name = "cboDefault";
            this.cboDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.MenuTray;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // MenuTray
            // 
            this.MenuTray.BackColor = System.Drawing.Color.White;
            this.MenuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuTray_About,
            this.MenuTray_Lang,
            this.toolStripSeparator2,
            this.MenuTray_AutoProfile,
            this.MenuTray_Profile,
            this.toolStripSeparator3,
            this.MenuTray_Edit,
            this.toolStripSeparator5,
            this.MenuTray_Exit});
            this.MenuTray.Name = "MenuTray";
            this.MenuTray.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            resources.ApplyResources(this.MenuTray, "MenuTray");
            // 
            // MenuTray_About
            // 
            resources.ApplyResources(this.MenuTray_About, "MenuTray_About");
            this.MenuTray_About.Name = "MenuTray_About";
            this.MenuTray_About.Click += new System.EventHandler(this.MenuTray_About_Click);
            this.MenuTray_About.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // MenuTray_Lang
            // 
            this.MenuTray_Lang.DropDown = this.MenuLang_forTray;
            resources.ApplyResources(this.MenuTray_Lang, "MenuTray_Lang");
            this.MenuTray_Lang.Name = "MenuTray_Lang";
            this.MenuTray_Lang.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // MenuLang_forTray
            // 
            this.MenuLang_forTray.BackColor = System.Drawing.Color.White;
            this.MenuLang_forTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LangRus,
            this.LangEng});
            this.MenuLang_forTray.Name = "MenuLang_forTray";
            this.MenuLang_forTray.OwnerItem = this.MenuTray_Lang;
            this.MenuLang_forTray.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.MenuLang_forTray, "MenuLang_forTray");
            // 
            // LangRus
            // 
            this.LangRus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.LangRus, "LangRus");
            this.LangRus.Name = "LangRus";
            this.LangRus.Click += new System.EventHandler(this.LangTray_Click);
            // 
            // LangEng
            // 
            this.LangEng.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.LangEng, "LangEng");
            this.LangEng.Name = "LangEng";
            this.LangEng.Click += new System.EventHandler(this.LangTray_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // MenuTray_AutoProfile
            // 
            resources.ApplyResources(this.MenuTray_AutoProfile, "MenuTray_AutoProfile");
            this.MenuTray_AutoProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuTray_AutoProfile.Name = "MenuTray_AutoProfile";
            this.MenuTray_AutoProfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // MenuTray_Profile
            // 
            this.MenuTray_Profile.DropDown = this.MenuProfile_forTray;
            this.MenuTray_Profile.Name = "MenuTray_Profile";
            resources.ApplyResources(this.MenuTray_Profile, "MenuTray_Profile");
            this.MenuTray_Profile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // MenuProfile_forTray
            // 
            this.MenuProfile_forTray.BackColor = System.Drawing.Color.White;
            this.MenuProfile_forTray.Name = "MenuProfile_forTray";
            this.MenuProfile_forTray.OwnerItem = this.MenuTray_Profile;
            this.MenuProfile_forTray.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.MenuProfile_forTray, "MenuProfile_forTray");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // MenuTray_Edit
            // 
            resources.ApplyResources(this.MenuTray_Edit, "MenuTray_Edit");
            this.MenuTray_Edit.Name = "MenuTray_Edit";
            this.MenuTray_Edit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // MenuTray_Exit
            // 
            this.MenuTray_Exit.Name = "MenuTray_Exit";
            resources.ApplyResources(this.MenuTray_Exit, "MenuTray_Exit");
            this.MenuTray_Exit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuTray_MouseClick);
            // 
            // ExportFile
            // 
            resources.ApplyResources(this.ExportFile, "ExportFile");
            // 
            // ImportFile
            // 
            resources.ApplyResources(this.ImportFile, "ImportFile");
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlBtnId2
            // 
            this.pnlBtnId2.Controls.Add(this.rdobtn_03_Btn2_Up);
            this.pnlBtnId2.Controls.Add(this.rdobtn_02_Btn2_Down);
            this.pnlBtnId2.Controls.Add(this.rdobtn_01_Btn1_Up);
            this.pnlBtnId2.Controls.Add(this.rdobtn_00_Btn1_Down);
            resources.ApplyResources(this.pnlBtnId2, "pnlBtnId2");
            this.pnlBtnId2.Name = "pnlBtnId2";
            // 
            // rdobtn_03_Btn2_Up
            // 
            resources.ApplyResources(this.rdobtn_03_Btn2_Up, "rdobtn_03_Btn2_Up");
            this.rdobtn_03_Btn2_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn_03_Btn2_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn_03_Btn2_Up.Image = global::Footswitch.Properties.Resources._2u;
            this.rdobtn_03_Btn2_Up.Name = "rdobtn_03_Btn2_Up";
            this.rdobtn_03_Btn2_Up.Tag = "rbutt_03";
            this.rdobtn_03_Btn2_Up.UseVisualStyleBackColor = true;
            this.rdobtn_03_Btn2_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn_02_Btn2_Down
            // 
            resources.ApplyResources(this.rdobtn_02_Btn2_Down, "rdobtn_02_Btn2_Down");
            this.rdobtn_02_Btn2_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn_02_Btn2_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn_02_Btn2_Down.Image = global::Footswitch.Properties.Resources._2d;
            this.rdobtn_02_Btn2_Down.Name = "rdobtn_02_Btn2_Down";
            this.rdobtn_02_Btn2_Down.Tag = "rbutt_02";
            this.rdobtn_02_Btn2_Down.UseVisualStyleBackColor = true;
            this.rdobtn_02_Btn2_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn_01_Btn1_Up
            // 
            resources.ApplyResources(this.rdobtn_01_Btn1_Up, "rdobtn_01_Btn1_Up");
            this.rdobtn_01_Btn1_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn_01_Btn1_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn_01_Btn1_Up.Image = global::Footswitch.Properties.Resources._1u;
            this.rdobtn_01_Btn1_Up.Name = "rdobtn_01_Btn1_Up";
            this.rdobtn_01_Btn1_Up.Tag = "rbutt_01";
            this.rdobtn_01_Btn1_Up.UseVisualStyleBackColor = true;
            this.rdobtn_01_Btn1_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn_00_Btn1_Down
            // 
            resources.ApplyResources(this.rdobtn_00_Btn1_Down, "rdobtn_00_Btn1_Down");
            this.rdobtn_00_Btn1_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn_00_Btn1_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn_00_Btn1_Down.Image = global::Footswitch.Properties.Resources._1d;
            this.rdobtn_00_Btn1_Down.Name = "rdobtn_00_Btn1_Down";
            this.rdobtn_00_Btn1_Down.Tag = "rbutt_00";
            this.rdobtn_00_Btn1_Down.UseVisualStyleBackColor = true;
            this.rdobtn_00_Btn1_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // pnlBtnId4
            // 
            this.pnlBtnId4.Controls.Add(this.rdobtn4_04_Btn4_Up);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_02_Btn2_Up);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_04_Btn4_Down);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_02_Btn2_Down);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_03_Btn3_Up);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_01_Btn1_Up);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_03_Btn3_Down);
            this.pnlBtnId4.Controls.Add(this.rdobtn4_00_Btn1_Down);
            resources.ApplyResources(this.pnlBtnId4, "pnlBtnId4");
            this.pnlBtnId4.Name = "pnlBtnId4";
            // 
            // rdobtn4_04_Btn4_Up
            // 
            resources.ApplyResources(this.rdobtn4_04_Btn4_Up, "rdobtn4_04_Btn4_Up");
            this.rdobtn4_04_Btn4_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn4_04_Btn4_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_04_Btn4_Up.Image = global::Footswitch.Properties.Resources._4u;
            this.rdobtn4_04_Btn4_Up.Name = "rdobtn4_04_Btn4_Up";
            this.rdobtn4_04_Btn4_Up.Tag = "rbutt_07";
            this.rdobtn4_04_Btn4_Up.UseVisualStyleBackColor = true;
            this.rdobtn4_04_Btn4_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_02_Btn2_Up
            // 
            resources.ApplyResources(this.rdobtn4_02_Btn2_Up, "rdobtn4_02_Btn2_Up");
            this.rdobtn4_02_Btn2_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn4_02_Btn2_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_02_Btn2_Up.Image = global::Footswitch.Properties.Resources._2u;
            this.rdobtn4_02_Btn2_Up.Name = "rdobtn4_02_Btn2_Up";
            this.rdobtn4_02_Btn2_Up.Tag = "rbutt_03";
            this.rdobtn4_02_Btn2_Up.UseVisualStyleBackColor = true;
            this.rdobtn4_02_Btn2_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_04_Btn4_Down
            // 
            resources.ApplyResources(this.rdobtn4_04_Btn4_Down, "rdobtn4_04_Btn4_Down");
            this.rdobtn4_04_Btn4_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn4_04_Btn4_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_04_Btn4_Down.Image = global::Footswitch.Properties.Resources._4d;
            this.rdobtn4_04_Btn4_Down.Name = "rdobtn4_04_Btn4_Down";
            this.rdobtn4_04_Btn4_Down.Tag = "rbutt_06";
            this.rdobtn4_04_Btn4_Down.UseVisualStyleBackColor = true;
            this.rdobtn4_04_Btn4_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_02_Btn2_Down
            // 
            resources.ApplyResources(this.rdobtn4_02_Btn2_Down, "rdobtn4_02_Btn2_Down");
            this.rdobtn4_02_Btn2_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn4_02_Btn2_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_02_Btn2_Down.Image = global::Footswitch.Properties.Resources._2d;
            this.rdobtn4_02_Btn2_Down.Name = "rdobtn4_02_Btn2_Down";
            this.rdobtn4_02_Btn2_Down.Tag = "rbutt_02";
            this.rdobtn4_02_Btn2_Down.UseVisualStyleBackColor = true;
            this.rdobtn4_02_Btn2_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_03_Btn3_Up
            // 
            resources.ApplyResources(this.rdobtn4_03_Btn3_Up, "rdobtn4_03_Btn3_Up");
            this.rdobtn4_03_Btn3_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn4_03_Btn3_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_03_Btn3_Up.Image = global::Footswitch.Properties.Resources._3u;
            this.rdobtn4_03_Btn3_Up.Name = "rdobtn4_03_Btn3_Up";
            this.rdobtn4_03_Btn3_Up.Tag = "rbutt_05";
            this.rdobtn4_03_Btn3_Up.UseVisualStyleBackColor = true;
            this.rdobtn4_03_Btn3_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_01_Btn1_Up
            // 
            resources.ApplyResources(this.rdobtn4_01_Btn1_Up, "rdobtn4_01_Btn1_Up");
            this.rdobtn4_01_Btn1_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn4_01_Btn1_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_01_Btn1_Up.Image = global::Footswitch.Properties.Resources._1u;
            this.rdobtn4_01_Btn1_Up.Name = "rdobtn4_01_Btn1_Up";
            this.rdobtn4_01_Btn1_Up.Tag = "rbutt_01";
            this.rdobtn4_01_Btn1_Up.UseVisualStyleBackColor = true;
            this.rdobtn4_01_Btn1_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_03_Btn3_Down
            // 
            resources.ApplyResources(this.rdobtn4_03_Btn3_Down, "rdobtn4_03_Btn3_Down");
            this.rdobtn4_03_Btn3_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn4_03_Btn3_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_03_Btn3_Down.Image = global::Footswitch.Properties.Resources._3d;
            this.rdobtn4_03_Btn3_Down.Name = "rdobtn4_03_Btn3_Down";
            this.rdobtn4_03_Btn3_Down.Tag = "rbutt_04";
            this.rdobtn4_03_Btn3_Down.UseVisualStyleBackColor = true;
            this.rdobtn4_03_Btn3_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn4_00_Btn1_Down
            // 
            resources.ApplyResources(this.rdobtn4_00_Btn1_Down, "rdobtn4_00_Btn1_Down");
            this.rdobtn4_00_Btn1_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn4_00_Btn1_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn4_00_Btn1_Down.Image = global::Footswitch.Properties.Resources._1d;
            this.rdobtn4_00_Btn1_Down.Name = "rdobtn4_00_Btn1_Down";
            this.rdobtn4_00_Btn1_Down.Tag = "rbutt_00";
            this.rdobtn4_00_Btn1_Down.UseVisualStyleBackColor = true;
            this.rdobtn4_00_Btn1_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // panelDevice
            // 
            this.panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw02;
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.panelDevice.Controls.Add(this.MenuMain);
            this.panelDevice.Controls.Add(this.panelForMainMenu);
            this.panelDevice.Name = "panelDevice";
            this.panelDevice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDevice_MouseMove);
            // 
            // MenuMain
            // 
            resources.ApplyResources(this.MenuMain, "MenuMain");
            this.MenuMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripFile,
            this.ToolStripLang,
            this.ToolStripHelp});
            this.MenuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // ToolStripFile
            // 
            this.ToolStripFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileExport,
            this.FileImport});
            resources.ApplyResources(this.ToolStripFile, "ToolStripFile");
            this.ToolStripFile.Name = "ToolStripFile";
            // 
            // FileExport
            // 
            this.FileExport.Name = "FileExport";
            resources.ApplyResources(this.FileExport, "FileExport");
            this.FileExport.Click += new System.EventHandler(this.FileExport_Click);
            // 
            // FileImport
            // 
            this.FileImport.Name = "FileImport";
            resources.ApplyResources(this.FileImport, "FileImport");
            this.FileImport.Click += new System.EventHandler(this.FileImport_Click);
            // 
            // ToolStripLang
            // 
            this.ToolStripLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.russianItem,
            this.englishItem});
            resources.ApplyResources(this.ToolStripLang, "ToolStripLang");
            this.ToolStripLang.Name = "ToolStripLang";
            // 
            // russianItem
            // 
            this.russianItem.BackColor = System.Drawing.SystemColors.Control;
            this.russianItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.russianItem, "russianItem");
            this.russianItem.Name = "russianItem";
            this.russianItem.Click += new System.EventHandler(this.Language_Click);
            // 
            // englishItem
            // 
            this.englishItem.BackColor = System.Drawing.SystemColors.Control;
            this.englishItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.englishItem.Name = "englishItem";
            resources.ApplyResources(this.englishItem, "englishItem");
            this.englishItem.Click += new System.EventHandler(this.Language_Click);
            // 
            // ToolStripHelp
            // 
            this.ToolStripHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.russianHelpToolStripMenuItem,
            this.AboutHelpToolStripMenuItem});
            resources.ApplyResources(this.ToolStripHelp, "ToolStripHelp");
            this.ToolStripHelp.Name = "ToolStripHelp";
            // 
            // russianHelpToolStripMenuItem
            // 
            this.russianHelpToolStripMenuItem.Name = "russianHelpToolStripMenuItem";
            resources.ApplyResources(this.russianHelpToolStripMenuItem, "russianHelpToolStripMenuItem");
            this.russianHelpToolStripMenuItem.Click += new System.EventHandler(this.russianHelpToolStripMenuItem_Click);
            // 
            // AboutHelpToolStripMenuItem
            // 
            this.AboutHelpToolStripMenuItem.Name = "AboutHelpToolStripMenuItem";
            resources.ApplyResources(this.AboutHelpToolStripMenuItem, "AboutHelpToolStripMenuItem");
            this.AboutHelpToolStripMenuItem.Click += new System.EventHandler(this.AboutHelpToolStripMenuItem_Click);
            // 
            // panelForMainMenu
            // 
            resources.ApplyResources(this.panelForMainMenu, "panelForMainMenu");
            this.panelForMainMenu.Name = "panelForMainMenu";
            // 
            // pnlBtnId2_2
            // 
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_06_Btn6_Down);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_02_Btn2_Up);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_04_Btn4_Down);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_02_Btn2_Down);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_05_Btn5_Down);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_01_Btn1_Up);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_03_Btn3_Down);
            this.pnlBtnId2_2.Controls.Add(this.rdobtn2_2_00_Btn1_Down);
            resources.ApplyResources(this.pnlBtnId2_2, "pnlBtnId2_2");
            this.pnlBtnId2_2.Name = "pnlBtnId2_2";
            // 
            // rdobtn2_2_06_Btn6_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_06_Btn6_Down, "rdobtn2_2_06_Btn6_Down");
            this.rdobtn2_2_06_Btn6_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_06_Btn6_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_06_Btn6_Down.Image = global::Footswitch.Properties.Resources._6d;
            this.rdobtn2_2_06_Btn6_Down.Name = "rdobtn2_2_06_Btn6_Down";
            this.rdobtn2_2_06_Btn6_Down.Tag = "rbutt_09";
            this.rdobtn2_2_06_Btn6_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_06_Btn6_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_02_Btn2_Up
            // 
            resources.ApplyResources(this.rdobtn2_2_02_Btn2_Up, "rdobtn2_2_02_Btn2_Up");
            this.rdobtn2_2_02_Btn2_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_02_Btn2_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_02_Btn2_Up.Image = global::Footswitch.Properties.Resources._2u;
            this.rdobtn2_2_02_Btn2_Up.Name = "rdobtn2_2_02_Btn2_Up";
            this.rdobtn2_2_02_Btn2_Up.Tag = "rbutt_03";
            this.rdobtn2_2_02_Btn2_Up.UseVisualStyleBackColor = true;
            this.rdobtn2_2_02_Btn2_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_04_Btn4_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_04_Btn4_Down, "rdobtn2_2_04_Btn4_Down");
            this.rdobtn2_2_04_Btn4_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_04_Btn4_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_04_Btn4_Down.Image = global::Footswitch.Properties.Resources._4d;
            this.rdobtn2_2_04_Btn4_Down.Name = "rdobtn2_2_04_Btn4_Down";
            this.rdobtn2_2_04_Btn4_Down.Tag = "rbutt_06";
            this.rdobtn2_2_04_Btn4_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_04_Btn4_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_02_Btn2_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_02_Btn2_Down, "rdobtn2_2_02_Btn2_Down");
            this.rdobtn2_2_02_Btn2_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_02_Btn2_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_02_Btn2_Down.Image = global::Footswitch.Properties.Resources._2d;
            this.rdobtn2_2_02_Btn2_Down.Name = "rdobtn2_2_02_Btn2_Down";
            this.rdobtn2_2_02_Btn2_Down.Tag = "rbutt_02";
            this.rdobtn2_2_02_Btn2_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_02_Btn2_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_05_Btn5_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_05_Btn5_Down, "rdobtn2_2_05_Btn5_Down");
            this.rdobtn2_2_05_Btn5_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_05_Btn5_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_05_Btn5_Down.Image = global::Footswitch.Properties.Resources._5d;
            this.rdobtn2_2_05_Btn5_Down.Name = "rdobtn2_2_05_Btn5_Down";
            this.rdobtn2_2_05_Btn5_Down.Tag = "rbutt_08";
            this.rdobtn2_2_05_Btn5_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_05_Btn5_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_01_Btn1_Up
            // 
            resources.ApplyResources(this.rdobtn2_2_01_Btn1_Up, "rdobtn2_2_01_Btn1_Up");
            this.rdobtn2_2_01_Btn1_Up.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_01_Btn1_Up.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_01_Btn1_Up.Image = global::Footswitch.Properties.Resources._1u;
            this.rdobtn2_2_01_Btn1_Up.Name = "rdobtn2_2_01_Btn1_Up";
            this.rdobtn2_2_01_Btn1_Up.Tag = "rbutt_01";
            this.rdobtn2_2_01_Btn1_Up.UseVisualStyleBackColor = true;
            this.rdobtn2_2_01_Btn1_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_03_Btn3_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_03_Btn3_Down, "rdobtn2_2_03_Btn3_Down");
            this.rdobtn2_2_03_Btn3_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_03_Btn3_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_03_Btn3_Down.Image = global::Footswitch.Properties.Resources._3d;
            this.rdobtn2_2_03_Btn3_Down.Name = "rdobtn2_2_03_Btn3_Down";
            this.rdobtn2_2_03_Btn3_Down.Tag = "rbutt_04";
            this.rdobtn2_2_03_Btn3_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_03_Btn3_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_2_00_Btn1_Down
            // 
            resources.ApplyResources(this.rdobtn2_2_00_Btn1_Down, "rdobtn2_2_00_Btn1_Down");
            this.rdobtn2_2_00_Btn1_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_2_00_Btn1_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_2_00_Btn1_Down.Image = global::Footswitch.Properties.Resources._1d;
            this.rdobtn2_2_00_Btn1_Down.Name = "rdobtn2_2_00_Btn1_Down";
            this.rdobtn2_2_00_Btn1_Down.Tag = "rbutt_00";
            this.rdobtn2_2_00_Btn1_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_2_00_Btn1_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // pnlBtnId2_3
            // 
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_00_Btn1_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_08_Btn8_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_06_Btn6_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_04_Btn4_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_02_Btn2_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_07_Btn7_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_05_Btn5_Down);
            this.pnlBtnId2_3.Controls.Add(this.rdobtn2_3_03_Btn3_Down);
            resources.ApplyResources(this.pnlBtnId2_3, "pnlBtnId2_3");
            this.pnlBtnId2_3.Name = "pnlBtnId2_3";
            // 
            // rdobtn2_3_00_Btn1_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_00_Btn1_Down, "rdobtn2_3_00_Btn1_Down");
            this.rdobtn2_3_00_Btn1_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_00_Btn1_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_00_Btn1_Down.Image = global::Footswitch.Properties.Resources._1d;
            this.rdobtn2_3_00_Btn1_Down.Name = "rdobtn2_3_00_Btn1_Down";
            this.rdobtn2_3_00_Btn1_Down.Tag = "rbutt_00";
            this.rdobtn2_3_00_Btn1_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_00_Btn1_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_08_Btn8_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_08_Btn8_Down, "rdobtn2_3_08_Btn8_Down");
            this.rdobtn2_3_08_Btn8_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_08_Btn8_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_08_Btn8_Down.Image = global::Footswitch.Properties.Resources._8d;
            this.rdobtn2_3_08_Btn8_Down.Name = "rdobtn2_3_08_Btn8_Down";
            this.rdobtn2_3_08_Btn8_Down.Tag = "rbutt_11";
            this.rdobtn2_3_08_Btn8_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_08_Btn8_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_06_Btn6_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_06_Btn6_Down, "rdobtn2_3_06_Btn6_Down");
            this.rdobtn2_3_06_Btn6_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_06_Btn6_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_06_Btn6_Down.Image = global::Footswitch.Properties.Resources._6d;
            this.rdobtn2_3_06_Btn6_Down.Name = "rdobtn2_3_06_Btn6_Down";
            this.rdobtn2_3_06_Btn6_Down.Tag = "rbutt_09";
            this.rdobtn2_3_06_Btn6_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_06_Btn6_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_04_Btn4_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_04_Btn4_Down, "rdobtn2_3_04_Btn4_Down");
            this.rdobtn2_3_04_Btn4_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_04_Btn4_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_04_Btn4_Down.Image = global::Footswitch.Properties.Resources._4d;
            this.rdobtn2_3_04_Btn4_Down.Name = "rdobtn2_3_04_Btn4_Down";
            this.rdobtn2_3_04_Btn4_Down.Tag = "rbutt_06";
            this.rdobtn2_3_04_Btn4_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_04_Btn4_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_02_Btn2_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_02_Btn2_Down, "rdobtn2_3_02_Btn2_Down");
            this.rdobtn2_3_02_Btn2_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_02_Btn2_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_02_Btn2_Down.Image = global::Footswitch.Properties.Resources._2d;
            this.rdobtn2_3_02_Btn2_Down.Name = "rdobtn2_3_02_Btn2_Down";
            this.rdobtn2_3_02_Btn2_Down.Tag = "rbutt_02";
            this.rdobtn2_3_02_Btn2_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_02_Btn2_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_07_Btn7_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_07_Btn7_Down, "rdobtn2_3_07_Btn7_Down");
            this.rdobtn2_3_07_Btn7_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_07_Btn7_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_07_Btn7_Down.Image = global::Footswitch.Properties.Resources._7d;
            this.rdobtn2_3_07_Btn7_Down.Name = "rdobtn2_3_07_Btn7_Down";
            this.rdobtn2_3_07_Btn7_Down.Tag = "rbutt_10";
            this.rdobtn2_3_07_Btn7_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_07_Btn7_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_05_Btn5_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_05_Btn5_Down, "rdobtn2_3_05_Btn5_Down");
            this.rdobtn2_3_05_Btn5_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_05_Btn5_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_05_Btn5_Down.Image = global::Footswitch.Properties.Resources._5d;
            this.rdobtn2_3_05_Btn5_Down.Name = "rdobtn2_3_05_Btn5_Down";
            this.rdobtn2_3_05_Btn5_Down.Tag = "rbutt_08";
            this.rdobtn2_3_05_Btn5_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_05_Btn5_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // rdobtn2_3_03_Btn3_Down
            // 
            resources.ApplyResources(this.rdobtn2_3_03_Btn3_Down, "rdobtn2_3_03_Btn3_Down");
            this.rdobtn2_3_03_Btn3_Down.FlatAppearance.BorderSize = 0;
            this.rdobtn2_3_03_Btn3_Down.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.rdobtn2_3_03_Btn3_Down.Image = global::Footswitch.Properties.Resources._3d;
            this.rdobtn2_3_03_Btn3_Down.Name = "rdobtn2_3_03_Btn3_Down";
            this.rdobtn2_3_03_Btn3_Down.Tag = "rbutt_04";
            this.rdobtn2_3_03_Btn3_Down.UseVisualStyleBackColor = true;
            this.rdobtn2_3_03_Btn3_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdobtn_Click);
            // 
            // layoutBindBindingSource
            // 
            this.layoutBindBindingSource.DataSource = typeof(Lay_out.LayoutBind);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BindTo_Txt";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Comment";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // layoutArrayButtonbindingSource
            // 
            this.layoutArrayButtonbindingSource.DataSource = typeof(Lay_out.LayoutArrayButton);
            this.layoutArrayButtonbindingSource.CurrentItemChanged += new System.EventHandler(this.layoutArrayButtonbindingSource_CurrentItemChanged);
            this.layoutArrayButtonbindingSource.PositionChanged += new System.EventHandler(this.layoutArrayButtonbindingSource_PositionChanged);
            // 
            // layoutButtonBindingSource
            // 
            this.layoutButtonBindingSource.DataSource = typeof(Lay_out.LayoutButton);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ApplicBind";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // appStrBindingSource
            // 
            this.appStrBindingSource.DataSource = typeof(Lay_out.AppStr);
            // 
            // Profilbox_gridLayout
            // 
            this.Profilbox_gridLayout.AllowUserToAddRows = false;
            this.Profilbox_gridLayout.AllowUserToDeleteRows = false;
            this.Profilbox_gridLayout.AllowUserToResizeColumns = false;
            this.Profilbox_gridLayout.AllowUserToResizeRows = false;
            this.Profilbox_gridLayout.AutoGenerateColumns = false;
            this.Profilbox_gridLayout.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Corbel", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Profilbox_gridLayout.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Profilbox_gridLayout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Profilbox_gridLayout.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EnableProfile,
            this.nameProfileDataGridViewTextBoxColumn});
            this.Profilbox_gridLayout.DataSource = this.layoutArrayButtonbindingSource;
            resources.ApplyResources(this.Profilbox_gridLayout, "Profilbox_gridLayout");
            this.Profilbox_gridLayout.MultiSelect = false;
            this.Profilbox_gridLayout.Name = "Profilbox_gridLayout";
            this.Profilbox_gridLayout.RowHeadersVisible = false;
            this.Profilbox_gridLayout.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Profilbox_gridLayout.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Profilbox_gridLayout.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Profilbox_gridLayout_KeyUp);
            this.Profilbox_gridLayout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Profilbox_gridLayout_MouseClick);
            // 
            // EnableProfile
            // 
            this.EnableProfile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.EnableProfile.DataPropertyName = "EnableProfile";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.NullValue = false;
            this.EnableProfile.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.EnableProfile, "EnableProfile");
            this.EnableProfile.Name = "EnableProfile";
            this.EnableProfile.ReadOnly = true;
            this.EnableProfile.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // nameProfileDataGridViewTextBoxColumn
            // 
            this.nameProfileDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameProfileDataGridViewTextBoxColumn.DataPropertyName = "NameProfile";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nameProfileDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.nameProfileDataGridViewTextBoxColumn, "nameProfileDataGridViewTextBoxColumn");
            this.nameProfileDataGridViewTextBoxColumn.Name = "nameProfileDataGridViewTextBoxColumn";
            this.nameProfileDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // profileArrBindingSource
            // 
            this.profileArrBindingSource.AllowNew = true;
            this.profileArrBindingSource.DataSource = typeof(Lay_out.ProfileArr);
            // 
            // buttonsBindingSource
            // 
            this.buttonsBindingSource.DataSource = typeof(Lay_out.Buttons);
            // 
            // layoutButton_firstBindingSource
            // 
            this.layoutButton_firstBindingSource.DataSource = typeof(Lay_out.LayoutButton);
            // 
            // Footswitch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.Profilbox);
            this.Controls.Add(this.panelDevice);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlBtnId2);
            this.Controls.Add(this.pnlBtnId4);
            this.Controls.Add(this.pnlBtnId2_2);
            this.Controls.Add(this.pnlBtnId2_3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Footswitch";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Footswitch_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Footswitch_KeyUp);
            this.tabControl.ResumeLayout(false);
            this.tabPage_Bind.ResumeLayout(false);
            this.grpBind.ResumeLayout(false);
            this.tabControl_grpMIDImain.ResumeLayout(false);
            this.grpControlCh.ResumeLayout(false);
            this.grpControlChValue2.ResumeLayout(false);
            this.grpControlChValue.ResumeLayout(false);
            this.grpControlChParam.ResumeLayout(false);
            this.grpProgramCh.ResumeLayout(false);
            this.grpProgramCh.PerformLayout();
            this.grpProgramChProgr.ResumeLayout(false);
            this.grpMidiTypeMes.ResumeLayout(false);
            this.grpMIDIkey.ResumeLayout(false);
            this.grpMIDIkeyVel.ResumeLayout(false);
            this.grpMIDIkeyNote.ResumeLayout(false);
            this.tabControl_grpKey.ResumeLayout(false);
            this.tabControl_grpKey.PerformLayout();
            this.grpBindTo.ResumeLayout(false);
            this.grpBindTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_gridBindTo)).EndInit();
            this.tabControl_grpMouse.ResumeLayout(false);
            this.tabControl_grpMouse.PerformLayout();
            this.grpWpar.ResumeLayout(false);
            this.grpWpar.PerformLayout();
            this.grpMouse_grpClass.ResumeLayout(false);
            this.grpMouse_grpClass.PerformLayout();
            this.grpMouse_grpCaption.ResumeLayout(false);
            this.grpMouse_grpCaption.PerformLayout();
            this.grpMouse_grplParam.ResumeLayout(false);
            this.grpMouse_grplParam.PerformLayout();
            this.grpComment.ResumeLayout(false);
            this.grpComment.PerformLayout();
            this.tabControl_grpDelay.ResumeLayout(false);
            this.tabControl_grpDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTypeDelay)).EndInit();
            this.tabControl_grpBindType.ResumeLayout(false);
            this.tabPage_App.ResumeLayout(false);
            this.grpBoxApp.ResumeLayout(false);
            this.grpBoxApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAppAuto)).EndInit();
            this.tabPage_Midi.ResumeLayout(false);
            this.grp_MidiPortSet.ResumeLayout(false);
            this.grp_midiPort.ResumeLayout(false);
            this.grp_midiChan.ResumeLayout(false);
            this.MenuBind.ResumeLayout(false);
            this.Profilbox.ResumeLayout(false);
            this.Profilbox.PerformLayout();
            this.Profilbox_grpDevice.ResumeLayout(false);
            this.Profilbox_grpDefault.ResumeLayout(false);
            this.MenuTray.ResumeLayout(false);
            this.MenuLang_forTray.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultProfileStrBindingSource)).EndInit();
            this.pnlBtnId2.ResumeLayout(false);
            this.pnlBtnId2.PerformLayout();
            this.pnlBtnId4.ResumeLayout(false);
            this.pnlBtnId4.PerformLayout();
            this.panelDevice.ResumeLayout(false);
            this.MenuMain.ResumeLayout(false);
            this.MenuMain.PerformLayout();
            this.pnlBtnId2_2.ResumeLayout(false);
            this.pnlBtnId2_2.PerformLayout();
            this.pnlBtnId2_3.ResumeLayout(false);
            this.pnlBtnId2_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBindBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutArrayButtonbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButtonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appStrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Profilbox_gridLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileArrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButton_firstBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
