/*
 * Connects the footswitch settings form's controls to its data. Events about the device model,
 * auto-switching of applications and the interface language restyle the form. The grid,
 * context-menu and button handlers add, delete, copy, paste and reorder items in the list of binds
 * and the list of applications. Three binding sources are chained: the profile source
 * (layoutArrayButtonbindingSource) feeds the per-button sources (buttonsBindingSource,
 * layoutButtonBindingSource), and whichever bind is current in layoutBindBindingSource decides the
 * editing panels that Show_Cbo and Show_CboMidi make visible. One context menu, MenuBind, is
 * shared by the bind grid, the application grid, the profile grid and the pedal buttons, and each
 * caller sets which of its items are visible before showing it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lay_out;

namespace Footswitch
{
	/// <summary>
	/// Description of Footswitch.
	/// </summary>
	public partial class Footswitch : Form
	{
		/// <summary>
		/// Обработчик события по версии девайса.
		/// </summary>
		/// <param name="DeviceVersion">Пришедшая версия.</param>
		private void MyProfileArr_DeviceVersionEvent (BaseLst DeviceVersion)
		{
			// Each DeviceId picks a device model, and the combo index follows their order.
			switch ((MyConst.DeviceId)DeviceVersion.Id)
			{
				// The FSW-02 model selects combo entry 0, shows its own picture and checks the
				// first radio button of the two-button panel.
				case MyConst.DeviceId.FSW_02:
					cboDevice.SelectedIndex = 0;
					panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw02;
					rdobtn_00_Btn1_Down.Checked = true;
					break;
					
				// FSW-04 and FSW-02+1 both check rdobtn4_00_Btn1_Down, because both use the
				// four-button panel.
				case MyConst.DeviceId.FSW_04:
					cboDevice.SelectedIndex = 1;
					panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw04;
					rdobtn4_00_Btn1_Down.Checked = true;
					break;
					
				case MyConst.DeviceId.FSW_02_1:
					cboDevice.SelectedIndex = 2;
					panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw02_1;
					rdobtn4_00_Btn1_Down.Checked = true;
					break;
					
				case MyConst.DeviceId.FSW_02_2:
					cboDevice.SelectedIndex = 3;
					panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw02_2;
					rdobtn2_2_00_Btn1_Down.Checked = true;
					break;
					
				case MyConst.DeviceId.FSW_02_3:
					cboDevice.SelectedIndex = 4;
					panelDevice.BackgroundImage = global::Footswitch.Properties.Resources.fsw02_3;
					rdobtn2_3_00_Btn1_Down.Checked = true;
					break;

				// An Id of zero selects combo entry 5 but leaves the background image and the
				// checked radio buttons as they were.
				case 0x00:
					cboDevice.SelectedIndex = 5;
					break;
				
				// Any Id not listed falls back to combo entry 0, the same entry as FSW-02. Its
				// image is not set, though, and none of the button panels below becomes visible.
				default:
					cboDevice.SelectedIndex = 0;
					break;
			}
			
			// Each button panel is visible only for its own model, so for an unknown Id or an Id
			// of zero every panel is hidden.
			pnlBtnId2.Visible = DeviceVersion.Id == (byte)MyConst.DeviceId.FSW_02;
			// FSW-04 and FSW-02+1 share the four-button panel and differ only in background image.
			pnlBtnId4.Visible = DeviceVersion.Id == (byte)MyConst.DeviceId.FSW_04 | DeviceVersion.Id == (byte)MyConst.DeviceId.FSW_02_1;
			pnlBtnId2_2.Visible = DeviceVersion.Id == (byte)MyConst.DeviceId.FSW_02_2;
			pnlBtnId2_3.Visible = DeviceVersion.Id == (byte)MyConst.DeviceId.FSW_02_3;
			// The first button's binds are loaded again after the panels change, so the editor
			// shows the button that matches the newly shown panel.
			DisplayClickRadiobutton(FirstRdoBtn);
		}

		/// <summary>
		/// Обработчик переключателя автоприложений.
		/// </summary>
		/// <param name="aswitch">true -> включено.</param>
		private void MyProfileArr_AutoSwitchEvent (bool aswitch)
		{
			// The tray menu item, the profile check box and App_chkBox stay in step. While
			// auto-switching is on, App_chkBox is locked so it cannot be edited by hand.
			if (aswitch)
			{
				MenuTray_AutoProfile.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				MenuTray_AutoProfile.Checked = true;
				Profilbox_chkAutoApp.Checked = true;
				App_chkBox.Enabled = false;
			}
			// The second test covers the false case. Exactly one of the two blocks runs for any
			// value.
			if (!aswitch)
			{
				MenuTray_AutoProfile.DisplayStyle = ToolStripItemDisplayStyle.Text;
				MenuTray_AutoProfile.Checked = false;
				Profilbox_chkAutoApp.Checked = false;
				App_chkBox.Enabled = true;
			}
		}
		
		#region Language
		/// <summary>
		/// Обработчик события смены языка.
		/// </summary>
		/// <param name="Lang">Выбранный язык.</param>
		private void MyLanguage_EventLanguage (string Lang)
		{
			// The chosen language is saved before the menu is restyled, so the save takes place
			// even for a language code that matches neither case below.
			MyLanguage.SaveLang();
			// Выделение жирным для текущего языка
			Font boldFont = new Font("Tahoma", 8.25f, FontStyle.Bold | FontStyle.Italic);
			// New Font objects are made on every call. The chosen language gets a bold italic font
			// and a pale yellow background, and the other language is reset to the regular font.
			Font regularFont = new Font("Tahoma", 8.25f);
			// Only "ru-RU" and "en-US" change the menu. Any other code leaves the flags, fonts and
			// colours as they were.
			switch(Lang)
			{
				case "ru-RU":
					ToolStripLang.Image = global::Footswitch.Properties.Resources.rus;
					MenuTray_Lang.Image = global::Footswitch.Properties.Resources.rus;
					LangRus.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					LangEng.DisplayStyle = ToolStripItemDisplayStyle.Text;
					russianItem.BackColor = Color.FromArgb(255, 255,192);
					englishItem.BackColor = Color.FromName("ButtonHighlight");
					
					russianItem.Font = boldFont;
					englishItem.Font = regularFont;
					break;
				case "en-US":
					ToolStripLang.Image = global::Footswitch.Properties.Resources.eng;
					MenuTray_Lang.Image = global::Footswitch.Properties.Resources.eng;
					LangRus.DisplayStyle = ToolStripItemDisplayStyle.Text;
					LangEng.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					// Выделение жирным для текущего языка
					russianItem.BackColor = Color.FromName("ButtonHighlight");
					englishItem.BackColor = Color.FromArgb(255, 255,192);
					
					russianItem.Font = regularFont;
					englishItem.Font = boldFont;
					break;
			}
		}
		#endregion
		
		#region Mouse
		/// <summary>
		/// Обработчик переключателя типа эмуляции.
		/// </summary>
		private void MouseRdo_CheckedChanged (object sender, EventArgs e)
		{
			// Both mouse radio buttons share this handler, and the control's Name tells them
			// apart. The handler casts layoutBindBindingSource.Current without a check, so a bind
			// must be current when either button changes.
			RadioButton rdo = (RadioButton)sender;
			switch (rdo.Name)
			{
				// Click emulation enables the click parameter group and disables the message
				// parameter group. The two flags on the bind are written as a complementary pair.
				case "rdoClick":
					grpMouse_grplParam.Enabled = true;
					grpWpar.Enabled = false;

					((LayoutBind)layoutBindBindingSource.Current).MouseBtn_Click = rdo.Checked;
					((LayoutBind)layoutBindBindingSource.Current).MouseBtn_WM_com = !rdo.Checked;
					break;
				// Message emulation is the mirror case: the message parameter group is enabled,
				// and MouseBtn_WM_com takes the button state while MouseBtn_Click takes its
				// opposite.
				case "rdoWM_Comm":
					grpMouse_grplParam.Enabled = false;
					grpWpar.Enabled = true;
					((LayoutBind)layoutBindBindingSource.Current).MouseBtn_WM_com = rdo.Checked;
					((LayoutBind)layoutBindBindingSource.Current).MouseBtn_Click = !rdo.Checked;
					break;
			}
		}
		#endregion

		#region Задержка
		/// <summary>
		/// Обработчик Trackbar
		/// </summary>
		private void trkTypeDelay_Scroll (object sender, EventArgs e)
		{
			TrackBar trk = (TrackBar)sender;
			// With no current bind, the trackbar value is not stored and the text box is not
			// updated.
			if (layoutBindBindingSource.Current == null) return;
			((LayoutBind)layoutBindBindingSource.Current).Delay_val = (ushort)trk.Value;
			// ResetCurrentItem makes bound controls read the current bind's values again, so the
			// new delay shows up in them.
			layoutBindBindingSource.ResetCurrentItem();
			// Mono's ResetCurrentItem leaves the bound controls as they are: the box is set here.
			grpDelay_tbox.Text = Convert.ToString(trk.Value);
		}

		/// <summary>
		/// Событие смены значения задержки
		/// </summary>
		private void grpDelay_tbox_TextChanged (object sender, EventArgs e)
		{
			TextBox text_Box = (TextBox)sender;

			// An empty box is refilled with Delay_tboxmin. Setting Text raises TextChanged again,
			// and that nested call then handles the new text.
			if (text_Box.Text == "" )
			{
				text_Box.Text = Convert.ToString(Delay_tboxmin);
			}
			else
			{
				// Input is clamped to 0..20000. Typed input is digits only (KeyPress); pasted text
				// that is no number becomes 0, and digits beyond Int32 become 20000.
				int delay;
				// Example: pasted "abc" fails to parse and is not all digits, so it becomes
				// Delay_tboxmin. "99999999999" fails to parse but is all digits, so it becomes
				// Delay_tboxmax.
				if ( !Int32.TryParse(text_Box.Text, out delay) )
					text_Box.Text = Convert.ToString(Array.TrueForAll(text_Box.Text.ToCharArray(), Char.IsDigit) ? Delay_tboxmax : Delay_tboxmin);
				// Example: "25000" is replaced by "20000". That re-enters this handler, and the
				// nested call stores 20000 and moves the trackbar. The outer call then finds the
				// text within range.
				if ( Convert.ToInt32(text_Box.Text) > Delay_tboxmax ) text_Box.Text = Convert.ToString(Delay_tboxmax);
				// A value at or below the minimum is rewritten to the minimum. The condition below
				// needs a value strictly greater than Delay_tboxmin, so the minimum itself is
				// shown but not written to the bind here.
				if ( Convert.ToInt32(text_Box.Text) <= Delay_tboxmin ) text_Box.Text = Convert.ToString(Delay_tboxmin);

				// Convert.ToInt16 is enough here, because the lines above have already limited the
				// text to at most Delay_tboxmax.
				if ( Convert.ToInt16(text_Box.Text) > Delay_tboxmin & Convert.ToInt32(text_Box.Text) <= Delay_tboxmax)
				{
					((LayoutBind)layoutBindBindingSource.Current).Delay_val = Convert.ToUInt16(text_Box.Text);
					layoutBindBindingSource.ResetCurrentItem();
					trkTypeDelay.Value = Convert.ToInt32(text_Box.Text); // by hand too, for Mono
				}
			}
		}
		/// <summary>
		/// Событие ФОРМАТ для текста заддержки
		/// </summary>
		private void grpDelay_tbox_KeyPress (object sender, KeyPressEventArgs e)
		{
			// Only characters that Char.IsNumber accepts, plus backspace (code 8), reach the box.
			// Every other key is marked handled and dropped, so typed text is never anything but
			// digits.
			if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		#endregion
		
		#region Binding
		/// <summary>
		/// Обработчик на перключатель поиска кнопки
		/// </summary>
		private void cboBintTo_SelectionChangeCommitted (object sender, EventArgs e)
		{
			// SelectionChangeCommitted fires only on a user's choice, so when Show_Cbo sets
			// SelectedIndex in code it does not loop back into this handler.
			if (layoutBindBindingSource.Current != null)
			{
				((LayoutBind)layoutBindBindingSource.Current).BindTo = (BIND_TO)((BaseLst)cboBintTo.SelectedItem).Id;
				// ResetBindings(false) refreshes the values in bound controls without reloading
				// the list's schema.
				layoutBindBindingSource.ResetBindings(false);
			}
			// Show_Cbo runs even when no bind is current. It returns early in that case, so the
			// panels stay as they are.
			Show_Cbo();
		}

		/// <summary>
		/// Обработчик на переключатель типа сообщений номера документов
		/// </summary>
		private void cboMidiTypeMes_SelectionChange (object sender, EventArgs e)
		{
			// The combo item's Id is cast straight to MIDI_CommandNames, so the combo's Ids must
			// equal the enum's values.
			if (layoutBindBindingSource.Current != null)
			{
				((LayoutBind)layoutBindBindingSource.Current).MidiMes_message = (MIDI_CommandNames)((BaseLst)cboMidiTypeMes.SelectedItem).Id;
				layoutBindBindingSource.ResetBindings(false);
			}
		}
		#endregion
		
		#region Управление БД вывод в INI файл
		#region MIDI port
		/// <summary>
		/// Вывод информации о порте.
		/// </summary>
		private void InfoMidiPort ()
		{
			// The list box is cleared first, so a failed device query leaves it empty instead of
			// showing the previous port's details.
			lstBox_MidiPortInfo.Items.Clear();
			string _manufacturer; // Имя производителя сопоставленное с Manufacturer ID
			string _product;      /* Значение в этом члене является то же самое, что 
		                               значение в ManufacturerID. Он определяет вендору или 
		                               драйвер, а не семейство By Driver, которое включает этот вендор */

			int i = cbo_MidiPort.SelectedIndex - 1; // оказалось что сдвиг на 1
			// Combo index 0 holds the device queried as -1 (the MIDI mapper in the Windows MIDI
			// API), because GetMidiNumDevs stores each device with Id i+1. Subtracting 1 turns the
			// combo index back into the device number, as long as every device query succeeded
			// when the list was built.
			uint result = Midi.Info_midiOutGetDevCaps.Get_midiOutGetDevCaps(i);
			// The list box is filled only when the capability query returns MMSYSERR_NOERROR. For
			// any other result it stays empty.
			if (result==(uint)Midi_StructConst.Result.MMSYSERR_NOERROR)
			{
				Midi.Get_manufacturer_and_product(Midi.Info_midiOutGetDevCaps.wMid,  Midi.Info_midiOutGetDevCaps.wPid, out _manufacturer, out _product);
				lstBox_MidiPortInfo.Items.Add("Manufacturer: "+_manufacturer);
				lstBox_MidiPortInfo.Items.Add("Product: "+_product);
				
				uint dwVersion = Midi.Info_midiOutGetDevCaps.vDriverVersion;
				// mask off the version numbers. Each is only 1 byte (unsigned char.)
				uint MajorVersion = (dwVersion & 0xFF00) >> 8;
				// Example: a driver version of 0x0105 gives major 1 and minor 5.
				uint MinorVersion = dwVersion & 0x00FF;

				lstBox_MidiPortInfo.Items.Add("Major version: "+MajorVersion);
				lstBox_MidiPortInfo.Items.Add("Minor version: "+MinorVersion);

				// The technology code and the support flags are turned into text by the Midi
				// helpers. The voice, note and channel-mask values are shown as their raw numbers.
				lstBox_MidiPortInfo.Items.Add("MIDI output device: "+Midi.Get_MIDI_output_device(Midi.Info_midiOutGetDevCaps.wTechnology));
				lstBox_MidiPortInfo.Items.Add("Number of voices supported by an internal synthesizer device: "+Midi.Info_midiOutGetDevCaps.wVoices);
				lstBox_MidiPortInfo.Items.Add("Maximum number of simultaneous notes that can be played by an internal synthesizer device: "+Midi.Info_midiOutGetDevCaps.wNotes);
				lstBox_MidiPortInfo.Items.Add("Channels that an internal synthesizer device responds: "+Midi.Info_midiOutGetDevCaps.ChannelMask);
				lstBox_MidiPortInfo.Items.Add("Optional functionality supported by the device: "+Midi.Get_Support_device(Midi.Info_midiOutGetDevCaps.dwSupport));
			}
		}

		/// <summary>
		/// Вызов заполнения в глобальную переменную.
		/// </summary>
		private void GetMidiNumDevs ()
		{
			// The global device list is rebuilt from scratch on each call, so old ports do not
			// survive a rescan.
			MyConst.MidiDevice.Clear();
			uint midiCount = Midi.Get_midiOutGetNumDevs();
			// The loop starts at -1 to include the MIDI mapper as well as devices 0 through
			// midiCount-1. Comparing an int with a uint promotes both to long, so -1 is still
			// counted as less than the count.
			for (int i=-1; i < midiCount; i++)
			{
				uint result = Midi.Info_midiOutGetDevCaps.Get_midiOutGetDevCaps(i);
				if (result==(uint)Midi_StructConst.Result.MMSYSERR_NOERROR)
				{
					// Only devices whose query succeeds are added, each named by its szPname with
					// Id i+1. The mapper therefore gets Id 0.
					MyConst.MidiDevice.Add(new BaseLst(Midi.Info_midiOutGetDevCaps.szPname, i+1));
				}
			}
			// The port combo is given a data source only when at least one device was found.
			// Otherwise it keeps its previous contents.
			if (MyConst.MidiDevice.Count>0) DataSource_cbo_MidiPort();
		}
		#endregion
		#endregion
		
		
		#region Управление бинтами
		#region ЛЕВО
		#region Кнопки с бинтами под label
		/// <summary>
		/// Обработчик создания нового пустого бинта.
		/// </summary>
		private void tabControl_btnAdd_Click (object sender, EventArgs e)
		{
			Add_Bind();
		}

		/// <summary>
		/// Обработчик добавления нового пустого бинта.
		/// </summary>
		private void MenuBindAdd_Click (object sender, EventArgs e)
		{
			// The one context menu serves three grids, and SourceControl.Name says which grid
			// opened it. The copy, paste, delete, up and down handlers below use the same
			// dispatch.
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Add_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Add_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Add_Profile();
		}
		
		/// <summary>
		/// Алгоритм добавления бинта.
		/// </summary>
		private void Add_Bind()
		{
			// EndEdit commits any edit still pending on the current row before the list grows and
			// the position moves away from it.
			if (layoutBindBindingSource.Current != null) layoutBindBindingSource.EndEdit();
			LayoutBind empty = new LayoutBind();
			// A clone of a fresh LayoutBind is added through the underlying list. The new bind is
			// then made current at the end of the list.
			layoutBindBindingSource.List.Add((LayoutBind)empty.Clone());
			layoutBindBindingSource.Position = layoutBindBindingSource.Count - 1;
			// ResetBindings(true) reports that the list itself changed, so the grid and the bound
			// controls rebuild.
			layoutBindBindingSource.ResetBindings(true);
			Show_Cbo();
		}
		#endregion
		
		#region Контестное меню
		/// <summary>
		/// Обработчик удаления Бинта, приложения, или профиля.
		/// </summary>
		private void MenuBindDel_Click (object sender, EventArgs e)
		{
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Del_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Del_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Del_Profile();
		}
		
		/// <summary>
		/// Алгоритм удаления бинта.
		/// </summary>
		private void Del_Bind ()
		{
			if (layoutBindBindingSource.Current != null)
			{
				// The question shows the bind's target text and comment. Only a Yes answer removes
				// it.
				if (MessageBox.Show("\""+((LayoutBind)layoutBindBindingSource.Current).BindTo_Txt+" - "+((LayoutBind)layoutBindBindingSource.Current).Comment+"\" ?", "Delete Bind", MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					layoutBindBindingSource.RemoveCurrent();
					layoutBindBindingSource.ResetCurrentItem();
					Show_Cbo();
				}
				// This check runs after either answer. When the list is empty, DisplayVisible
				// hides every editing panel.
				if (layoutBindBindingSource.Current == null)
					DisplayVisible();
			}
		}

		/// <summary>
		/// Обработчик в контекстном меню копирования бинта.
		/// </summary>
		private void MenuBindCopy_Click (object sender, EventArgs e)
		{
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Copy_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Copy_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Copy_Profile();
		}
		
		/// <summary>
		/// Алгоритм копирования бинта.
		/// </summary>
		private void Copy_Bind ()
		{
			if (layoutBindBindingSource.Current != null)
			{
				// Only the current bind is recorded here. Paste_Bind clones it, so each paste adds
				// its own item.
				LayoutBindCopy = (LayoutBind)layoutBindBindingSource.Current;
			}
		}

		/// <summary>
		/// Обработчик в контекстном меню на вставку бинта.
		/// </summary>
		private void MenuBindPaste_Click (object sender, EventArgs e)
		{
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Paste_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Paste_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Paste_Profile();
		}
		
		/// <summary>
		/// Алгоритм вставки бинта.
		/// </summary>
		private void Paste_Bind ()
		{
			// The question shows the copied bind's target text and comment. On Yes, a clone goes
			// to the end of the list and becomes current.
			if (MessageBox.Show("\"" + LayoutBindCopy.BindTo_Txt + " - " + LayoutBindCopy.Comment + "\" ?", global::Footswitch.Properties.Resources.PasteBind, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				layoutBindBindingSource.List.Add((LayoutBind)LayoutBindCopy.Clone());
				layoutBindBindingSource.Position = layoutBindBindingSource.Count - 1;
				
				layoutBindBindingSource.ResetCurrentItem();
				Show_Cbo();
			}
		}
		
		/// <summary>
		/// Обработчик на перемещение в контекстном меню вверх бинта, приложения, или профиля.
		/// </summary>
		private void MenuBindUp_Click (object sender, EventArgs e)
		{
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Up_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Up_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Up_Profile();
		}
		
		/// <summary>
		/// Алгоритм перемещения бинта вверх.
		/// </summary>
		private void Up_Bind ()
		{
			// Moving up means removing the current bind and inserting a clone one slot higher.
			// Example: the bind at position 3 is removed and a copy is inserted at 2, so the old
			// item at 2 moves to 3.
			if (layoutBindBindingSource.Current == null) return;
			if (layoutBindBindingSource.Position == 0) return;
			// A copy is taken before RemoveCurrent, because once the item is removed it is no
			// longer Current.
			LayoutBind LB = (LayoutBind)((LayoutBind)layoutBindBindingSource.Current).Clone();
			int posit = layoutBindBindingSource.Position;
			layoutBindBindingSource.RemoveCurrent();
			layoutBindBindingSource.Insert(posit - 1, LB.Clone());
			layoutBindBindingSource.Position = posit - 1;
			layoutBindBindingSource.ResetCurrentItem();
			// The grid row is selected by hand so the highlight follows the moved bind.
			tabControl_gridBindTo.Rows[posit-1].Selected = true;
		}
				
		/// <summary>
		/// Обработчик на перемещение в контекстном меню вниз бинта, приложения, или профиля.
		/// </summary>
		private void MenuBindDown_Click (object sender, EventArgs e)
		{
			if (MenuBind.SourceControl.Name == tabControl_gridBindTo.Name) Down_Bind();
			if (MenuBind.SourceControl.Name == gridAppAuto.Name) Down_App();
			if (MenuBind.SourceControl.Name == Profilbox_gridLayout.Name) Down_Profile();
		}

		/// <summary>
		/// Алгоритм перемещения бинта вниз.
		/// </summary>
		private void Down_Bind ()
		{
			if (layoutBindBindingSource.Current == null) return;
			// The last bind cannot move down. Example: in four binds, position 1 is removed,
			// leaving three, and the clone is inserted at 2, after the bind that was at 2.
			if (layoutBindBindingSource.Position == layoutBindBindingSource.Count-1) return;
			LayoutBind LB = (LayoutBind)((LayoutBind)layoutBindBindingSource.Current).Clone();
			int posit = layoutBindBindingSource.Position;
			layoutBindBindingSource.RemoveCurrent();
			layoutBindBindingSource.Insert(posit + 1, LB.Clone());
			layoutBindBindingSource.Position = posit+1;
			layoutBindBindingSource.ResetCurrentItem();
			tabControl_gridBindTo.Rows[posit+1].Selected = true;
		}
		#endregion
		
		#region Перемещение бинта в... Кнопки
		/// <summary>
		/// Обработчик события на перемещение бинта наверх ... к началу связок.
		/// </summary>
		private void tabControl_btnUp_Click (object sender, EventArgs e)
		{
			Up_Bind();
		}
		
		/// <summary>
		/// Обработчик события на перемещение бинта вниз ... к концу связок.
		/// </summary>
		private void tabControl_btnDown_Click (object sender, EventArgs e)
		{
			Down_Bind();
		}
		#endregion
		
		#region Выборка окна редактирования по выбранному индексу связки
		/// <summary>
		/// Алгоритм по правой части окна редактирования
		/// </summary>
		private void Show_Cbo ()
		{
			// Nothing changes when there is no current bind, or when the bind-type combo has no
			// selection yet.
			if (layoutBindBindingSource.Current == null) return;
			if (cboBintTo.SelectedItem == null) return;
			BIND_TO index = ((LayoutBind)layoutBindBindingSource.Current).BindTo;
			// The BindTo value is used as the combo index, so the enum values must match the combo
			// items' order.
			cboBintTo.SelectedIndex = (int)index;
			
			// The base panels are shown first. A new, empty bind then hides the text and comment
			// panels.
			grpBindTo.Visible = true;
			tabControl_grpBindType.Visible = true;
			grpComment.Visible = true;
			if (index == BIND_TO.BIND_TO_NEW)
			{
				grpBindTo.Visible = false;		// Панель текст
				grpComment.Visible = false;	// Панель комент к связке
				tabControl_grpMouse.Visible = false;
				tabControl_grpKey.Visible = false;		// панель клавиатуры
				tabControl_grpDelay.Visible = false;
				tabControl_grpMIDImain.Visible = false;
			}
			
			
			// Each detail panel is visible only for its own bind type. These lines overwrite the
			// hiding done above, so for any bind at most one detail panel is visible.
			tabControl_grpMouse.Visible = index == BIND_TO.BIND_TO_MOUSE_BTN; //Панель параметров мыши
			tabControl_grpKey.Visible = index == BIND_TO.BIND_TO_KEYB; 		// панель клавиатуры
			tabControl_grpDelay.Visible = index == BIND_TO.BIND_TO_DELAY;		// панель задержки
			tabControl_grpMIDImain.Visible = index == BIND_TO.BIND_TO_MIDI;	// панель установки параметров MIDI сообщения
			
			if (index == BIND_TO.BIND_TO_MIDI)
				Show_CboMidi();
		}
		
		/// <summary>
		/// Изменение окон редактирования для типа сообщения MIDI.
		/// </summary>
		private void Show_CboMidi ()
		{
			if (layoutBindBindingSource.Current == null) return;
			if (cboMidiTypeMes.SelectedItem == null) return;
			// The MIDI message type is read before ResetBindings, from the current bind itself.
			MIDI_CommandNames index = ((LayoutBind)layoutBindBindingSource.Current).MidiMes_message;
			
			layoutBindBindingSource.ResetBindings(false);

			
			// Enum.GetNames lists names in order of their values, so the position of the matching
			// name becomes the combo index. If no name matches, the index is left unchanged.
			string [] MidiType = Enum.GetNames(typeof(MIDI_CommandNames));
			for(int i=0; i<MidiType.Length; i++)
			{
				// Example: if the bind's message type is the third name that GetNames returns,
				// cboMidiTypeMes.SelectedIndex becomes 2.
				if (MidiType[i] == index.ToString()) cboMidiTypeMes.SelectedIndex = i;
			}
			
			((LayoutBind)layoutBindBindingSource.Current).EventInversChecked -= new LayoutBind.EventInvers(Footswitch_EventInversChecked);
			((LayoutBind)layoutBindBindingSource.Current).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Footswitch_PropertyChanged);
			((LayoutBind)layoutBindBindingSource.Current).EventInversChecked +=new LayoutBind.EventInvers(Footswitch_EventInversChecked);
			((LayoutBind)layoutBindBindingSource.Current).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Footswitch_PropertyChanged);
			((LayoutBind)layoutBindBindingSource.Current).MidiMes_Invers_0 = ((LayoutBind)layoutBindBindingSource.Current).MidiMes_Invers_0;
			
			// The note group is shown for key-on and key-off messages. The control-change and
			// program-change groups each appear only for their own message type.
			grpMIDIkey.Visible = index == MIDI_CommandNames.MIDI_KEYOFF | index == MIDI_CommandNames.MIDI_KEYON;
			grpControlCh.Visible = index == MIDI_CommandNames.MIDI_CtrlChan;
			grpProgramCh.Visible = index == MIDI_CommandNames.MIDI_ProgChan;
		}
		#endregion
		#endregion
		
		#region Контекстное меню
		/// <summary>
		/// Обработчик события на контестное меню по правому клику мыши.
		/// </summary>
		private void tabControl_gridBindTo_MouseClick (object sender, MouseEventArgs e)
		{
			// HitTest gives -1 for a click below the last row or on a header. UpdateCurRowBind
			// ignores -1, so the current bind stays put.
			int currentRow = tabControl_gridBindTo.HitTest(e.X, e.Y).RowIndex;
			UpdateCurRowBind(currentRow);
			// Only a right click opens the menu. A left click does no more than select the row and
			// refresh the editor.
			if (e.Button == MouseButtons.Right)
			{
				if (currentRow >= 0)
				{
					MenuBindCopy.Enabled = true;
					MenuBindDel.Enabled = true;
				}
				else
				{
					MenuBindCopy.Enabled = false;
					MenuBindDel.Enabled = false;
				}
				
				// Paste is offered only after a bind has been copied.
				MenuBindPaste.Enabled = false;
				if (LayoutBindCopy != null)
				{
					MenuBindPaste.Enabled = true;
				}
				
				MenuBindVisible();
				
				//Выбор поведения для левой панели
				MenuBindAdd.Visible = true;
				MenuBindDel.Visible = true;
				MenuBindSeparator.Visible = true;
				MenuBindCopy.Visible = true;
				MenuBindPaste.Visible = true;
				toolStripSeparator1.Visible = true;
				MenuBindUp.Visible = true;
				MenuBindDown.Visible = true;
				toolStripSeparator4.Visible = true;
				MenuBindTestBind.Visible = true;
				MenuBindTestallBind.Visible = true;

				//Доступность кнопки "Вверх" и "Вниз"
				MenuBindUp.Enabled = false;
				MenuBindDown.Enabled = false;
				if ( currentRow == 0 )
				{
					MenuBindUp.Enabled = false;
					MenuBindDown.Enabled = true;
				}

				if ( currentRow == layoutBindBindingSource.Count-1 && currentRow !=-1 )
				{
					MenuBindUp.Enabled = true;
					MenuBindDown.Enabled = false;
				}
				
				if ( currentRow > 0 & currentRow < layoutBindBindingSource.Count-1 )
				{
					MenuBindUp.Enabled = true;
					MenuBindDown.Enabled = true;
				}

				// The menu opens at the click point, in the grid's own coordinates.
				MenuBind.Show(tabControl_gridBindTo, e.Location);
			}
		}
		
		/// <summary>
		/// Обновление текущей строки.
		/// </summary>
		private void UpdateCurRowBind (int CurrentRow)
		{
			// The row index is range-checked against the grid before it is used as the binding
			// position, so -1 and indexes past the end are ignored.
			if (CurrentRow >= 0 && CurrentRow < tabControl_gridBindTo.RowCount)
			{
				layoutBindBindingSource.Position = CurrentRow;
				Show_Cbo();
			}
		}
		#endregion
		
		#region Контекстное меню видимость
		/// <summary>
		/// Для двойки и четверки и т.д. выборок, для установки видимости кнопок в меню.
		/// </summary>
		private void MenuBindVisible()
		{
			if (layoutBindBindingSource.Current != null)
			{
				// The test items are enabled only for a current bind that has a real target. A
				// bind of type BIND_TO_NEW, or no current bind at all, disables both.
				if (((LayoutBind)layoutBindBindingSource.Current).BindTo != BIND_TO.BIND_TO_NEW) // нулевой индекс выбрана <--Нет бинта-->
				{
					if (layoutBindBindingSource.Count > 0)
					{
						MenuBindTestBind.Enabled = true;
						MenuBindTestallBind.Enabled = true;
					}
					else
					{
						MenuBindTestBind.Enabled = false;
						MenuBindTestallBind.Enabled = false;
					}
				}

				if (((LayoutBind)layoutBindBindingSource.Current).BindTo == BIND_TO.BIND_TO_NEW)
				{
					MenuBindTestBind.Enabled = false;
					MenuBindTestallBind.Enabled = false;
				}
			}
			else
			{
				MenuBindTestBind.Enabled = false;
				MenuBindTestallBind.Enabled = false;
			}


		}
		#endregion

		#region Visible
		/// <summary>
		/// Визуальность окна редактирвания при первоначальном запуске
		/// </summary>
		private void DisplayVisible ()
		{
			// With no current bind, the type, text, comment and every detail panel are hidden.
			if (layoutBindBindingSource.Current == null)
			{
				tabControl_grpBindType.Visible = false;
				grpBindTo.Visible = false;
				grpComment.Visible = false;
				tabControl_grpKey.Visible = false;
				tabControl_grpMouse.Visible = false;
				tabControl_grpDelay.Visible = false;
				tabControl_grpMIDImain.Visible = false;
			}
			else
			{
				if (layoutBindBindingSource.Current != null)
				{
					// When a bind exists, the editor jumps to the first bind before it lays out
					// the panels.
					layoutBindBindingSource.Position = 0;
				}
				Show_Cbo();
			}
		}

		/// <summary>
		/// Визуальность окна редактирвания при 
		/// первоначальном запуске и при клике на кнопке [1]
		/// </summary>
		private void DisplayVisibleClickRadiobutton ()
		{
			// The bind, application and MIDI port groups depend on whether a button record is
			// current. When one is, the bind editor is laid out again through DisplayVisible.
			if (buttonsBindingSource.Current == null)
			{
				grpBind.Visible = false;
				grpBoxApp.Visible = false;
				grp_MidiPortSet.Visible = false;
				
			}
			else
			{
				grpBind.Visible = true;
				grpBoxApp.Visible = true;
				grp_MidiPortSet.Visible = true;
				DisplayVisible();

			}
		}
		#endregion
		#endregion
		
		#region Управление приложениями
		/// <summary>
		/// Обработчик кнопки добавить [+] в таблице
		/// </summary>
		private void btnAddAppAuto_Click (object sender, EventArgs e)
		{
			Add_App();
		}
				
		/// <summary>
		/// Алгоритм добавить новое приложение
		/// </summary>
		private void Add_App ()
		{			
			// A clone of an empty AppStr is appended through the underlying list and made current,
			// the same way Add_Bind adds a bind.
			AppStr empty = new AppStr();
			appStrBindingSource.List.Add((AppStr)empty.Clone());
			appStrBindingSource.Position = appStrBindingSource.Count - 1;
		}

		/// <summary>
		/// Обработчик кнопки удалить [-] в таблице
		/// </summary>
		private void btnDelAppAuto_Click (object sender, EventArgs e)
		{
			Del_App();
		}
		
		/// <summary>
		/// Алгоритм удаления приложения.
		/// </summary>
		private void Del_App ()
		{
			if (appStrBindingSource.Current != null)
			{
				// The question shows the application's ApplicBind text. Only Yes removes the
				// entry.
				if (MessageBox.Show("\""+((AppStr)appStrBindingSource.Current).ApplicBind+"\" ?", global::Footswitch.Properties.Resources.DeleteApplication, MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					appStrBindingSource.RemoveCurrent();
				}
			}
		}

		/// <summary>
		/// Обработчик кнопки вверх [^] в таблице
		/// </summary>
		private void btnUpAppAuto_Click (object sender, EventArgs e)
		{
			Up_App();
		}
		
		/// <summary>
		/// Алгоритм перемещения приложения выше.
		/// </summary>
		private void Up_App ()
		{
			// Moving up removes the entry and inserts a clone one slot higher. Unlike Up_Bind,
			// ResetCurrentItem is not called here.
			if (appStrBindingSource.Current == null) return;
			if (appStrBindingSource.Position == 0) return;
			AppStr AS = (AppStr)((AppStr)appStrBindingSource.Current).Clone();
			int posit = appStrBindingSource.Position;
			appStrBindingSource.RemoveCurrent();
			appStrBindingSource.Insert(posit - 1, AS.Clone());
			appStrBindingSource.Position = posit - 1;
			gridAppAuto.Rows[posit-1].Selected = true;
		}

		/// <summary>
		/// Обработчик кнопки вниз [v] в таблице
		/// </summary>
		private void btnDownAppAuto_Click (object sender, EventArgs e)
		{
			Down_App();
		}
		
		/// <summary>
		/// Алгоритм перемещения приложения ниже.
		/// </summary>
		private void Down_App ()
		{
			if (appStrBindingSource.Current == null) return;
			// The last entry cannot move down. The clone goes in at posit+1 of the list after
			// removal, which is after the entry that followed it.
			if (appStrBindingSource.Position == appStrBindingSource.Count-1) return;
			AppStr AS = (AppStr)((AppStr)appStrBindingSource.Current).Clone();
			int posit = appStrBindingSource.Position;
			appStrBindingSource.RemoveCurrent();
			appStrBindingSource.Insert(posit + 1, AS.Clone());
			appStrBindingSource.Position = posit+1;
			gridAppAuto.Rows[posit+1].Selected = true;
		}
		#endregion
		
		#region Контекстное меню
		/// <summary>
		/// Обработчик события на контестное меню по правому клику мыши.
		/// </summary>
		private void gridAppAuto_MouseClick (object sender, MouseEventArgs e)
		{
			// Only a right click does anything here. A click on a row also makes that application
			// current, so the menu's actions apply to it.
			if (e.Button == MouseButtons.Right)
			{
				int currentRow = gridAppAuto.HitTest(e.X, e.Y).RowIndex;
				if (currentRow >= 0)
				{
					appStrBindingSource.Position = currentRow;
					MenuBindCopy.Enabled = true;
					MenuBindDel.Enabled = true;
				}
				else
				{
					MenuBindCopy.Enabled = false;
					MenuBindDel.Enabled = false;
				}
				
				MenuBindPaste.Enabled = false;
				if (AppStrCopy != null)
				{
					MenuBindPaste.Enabled = true;
				}
				
				MenuBindUp.Enabled = false;
				MenuBindDown.Enabled = false;
				
				// The first row of a longer list can move down.
				if ( currentRow == 0 && appStrBindingSource.Count > 1 && currentRow != -1 )
				{
					MenuBindUp.Enabled = false;
					MenuBindDown.Enabled = true;
				}

				if ( currentRow == appStrBindingSource.Count-1 && currentRow != -1 )
				{
					MenuBindUp.Enabled = true;
					MenuBindDown.Enabled = false;
				}
				
				// A middle row can move either way. Example: with four applications, rows 1 and 2
				// enable both Up and Down.
				if ( currentRow > 0 & currentRow < appStrBindingSource.Count-1 && currentRow != -1 )
				{
					MenuBindUp.Enabled = true;
					MenuBindDown.Enabled = true;
				}
				
				//Выбор поведения для левой панели
				MenuBindAdd.Visible = true;
				MenuBindDel.Visible = true;
				MenuBindSeparator.Visible = true;
				MenuBindCopy.Visible = true;
				MenuBindPaste.Visible = true;
				toolStripSeparator1.Visible = true;
				MenuBindUp.Visible = true;
				MenuBindDown.Visible = true;
				// The test items and their separator are hidden, because they apply to binds and
				// not to applications.
				MenuBindTestBind.Visible = false;
				MenuBindTestallBind.Visible = false;
				toolStripSeparator4.Visible = false;
				MenuBind.Show(gridAppAuto, e.Location);
			}
		}

		/// <summary>
		/// Алгоритм копирования приложения.
		/// </summary>
		private void Copy_App ()
		{
			if (appStrBindingSource.Current != null)
			{
				// The current application is recorded. Paste_App clones it when it pastes.
				AppStrCopy = (AppStr)appStrBindingSource.Current;
			}
		}
		
		/// <summary>
		/// Алгоритм вставки приложения.
		/// </summary>
		private void Paste_App ()
		{
			if (MessageBox.Show("\"" + AppStrCopy.ApplicBind + "\" ?", global::Footswitch.Properties.Resources.PasteApplication, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// A clone is appended and becomes current, so each paste adds its own entry.
				appStrBindingSource.List.Add((AppStr)AppStrCopy.Clone());
				appStrBindingSource.Position = appStrBindingSource.Count - 1;
			}
		}
		#endregion
		
		#region Управление электронной педалью
		/// <summary>
		/// Событие по клику на выборе профилей
		/// </summary>
		/// <param name="ActiveProfile">Номер профиля.</param>
		private void ClickProfile (int? ActiveProfile)
		{
			// A missing or negative profile number hides the bind, application and MIDI port
			// groups.
			if (ActiveProfile == null || ActiveProfile < 0)
			{
				grpBind.Visible = false;
				grpBoxApp.Visible = false;
				grp_MidiPortSet.Visible = false;
			}
			else
			{
				grpBind.Visible = true;
				grpBoxApp.Visible = true;
				// The chosen profile becomes current first. Every line below reads from that
				// profile.
				layoutArrayButtonbindingSource.Position = (int)ActiveProfile;
				
				SelectMidiPort(((LayoutArrayButton)layoutArrayButtonbindingSource.Current).MidiPort);
				
				// The profile's NumberChange is used directly as the channel combo's index.
				cbo_MidiChannel.SelectedIndex = ((LayoutArrayButton)layoutArrayButtonbindingSource.Current).NumberChange;
				// The button sources are pointed at the profile's button data before the first
				// button is shown and the panels are laid out again.
				buttonsBindingSource.DataSource = ((LayoutArrayButton)layoutArrayButtonbindingSource.Current).Btn;
				layoutButtonBindingSource.DataSource = ((LayoutArrayButton)layoutArrayButtonbindingSource.Current).ButtonArr;
				DisplayClickRadiobutton(FirstRdoBtn);
				SetFirstCheckedRadio();
				DisplayVisibleClickRadiobutton();	
			}
		}
		#endregion
		
		#region Управление кнопками
		/// <summary>
		/// Обработчик на клик по кнопкам переключения на кнопки для настройки.
		/// Срабатывает при правом или левом клике.
		/// </summary>
		private void rdobtn_Click(object sender, MouseEventArgs e)
		{
			// Button clicks are ignored until a profile is active.
			if (MyProfileArr.Active_Profil == null) return;
			if (sender == null ) return;
			RadioButton rdobtn = (RadioButton)sender;
			// Setting Checked in code makes the button look selected for both right and left
			// clicks.
			rdobtn.Checked = true;

			if (layoutArrayButtonbindingSource.Current == null) return;

			try
			{
				// The button number is read from characters 6 and 7 of the Tag. Example: a Tag
				// with "03" at those positions gives button 3.
				NumberRdoBtn = Convert.ToByte(rdobtn.Tag.ToString().Substring(6, 2));
			}
			catch (Exception ex)
			{
				// A Tag that is too short, or whose two characters are not a number, shows an
				// error with the Tag and the previous button number, and the click is abandoned.
				MessageBox.Show(ex.Message+ "   : "+rdobtn.Tag.ToString() +" -> \""+NumberRdoBtn.ToString() +"\"",
				                global::Footswitch.Properties.Resources.Error, 
				                MessageBoxButtons.OK, 
				                MessageBoxIcon.Error);
				return;
			}
			
			if (NumberRdoBtn == null)
			{
				MessageBox.Show(rdobtn.Tag.ToString().Substring(6, 2)+global::Footswitch.Properties.Resources.RdoBtnClick, global::Footswitch.Properties.Resources.Error);
			}
			else
			{
				// The clicked button's binds are loaded, and then the editing groups are shown or
				// hidden to match.
				DisplayClickRadiobutton((byte)NumberRdoBtn);
				DisplayVisibleClickRadiobutton();

				// A right click shows only "test all binds" from the shared menu, with its enabled
				// state set by MenuBindVisible.
				if (e.Button == MouseButtons.Right)
				{
					MenuBindAdd.Visible = false;
					MenuBindDel.Visible = false;
					MenuBindSeparator.Visible = false;
					MenuBindCopy.Visible = false;
					MenuBindPaste.Visible = false;
					toolStripSeparator1.Visible = false;
					MenuBindUp.Visible = false;
					MenuBindDown.Visible = false;
					toolStripSeparator4.Visible = false;
					MenuBindTestBind.Visible = false;
					MenuBindTestallBind.Visible = true;
					MenuBindVisible();
					MenuBind.Show(rdobtn, e.Location);
				}

				// A left click opens no menu. It makes every menu item visible again, so the
				// grid's next right-click menu is complete.
				if (e.Button == MouseButtons.Left)
				{
					MenuBindAdd.Visible = true;
					MenuBindDel.Visible = true;
					MenuBindSeparator.Visible = true;
					MenuBindCopy.Visible = true;
					MenuBindPaste.Visible = true;
					toolStripSeparator1.Visible = true;
					MenuBindUp.Visible = true;
					MenuBindDown.Visible = true;
					toolStripSeparator4.Visible = true;
					MenuBindTestBind.Visible = true;
					MenuBindTestallBind.Visible = true;
				}
			}
		}

		#endregion
	}
}
