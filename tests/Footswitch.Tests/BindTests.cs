/*
 * These tests cover the bind editor of the opened window: which binds and applications show for a
 * clicked event, how added binds of each type take values from their panels, moving, disabling and
 * saving binds, the right-click menu shared by three grids, and the limits of the delay and MIDI
 * panels. Values typed into bound controls reach a LayoutBind only after ValidateChildren, except
 * where a handler writes them at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lay_out;
using Xunit;

namespace Footswitch.Tests
{
    public class BindTests
    {
        /// <summary>
        /// This adds a bind to the selected event and gives it a type. The combo index is the
        /// BIND_TO value, so the combo order must follow the enum. The new bind is returned as the
        /// binding source's current item.
        /// </summary>
        private static LayoutBind AddBind(FormHarness app, BIND_TO type)
        {
            app.Get<Button>("tabControl_btnAdd").PerformClick();
            ComboBox types = app.Get<ComboBox>("cboBintTo");
            types.SelectedIndex = (int)type;
            // The handler is called directly because setting SelectedIndex from code does not
            // raise SelectionChangeCommitted.
            app.Call("cboBintTo_SelectionChangeCommitted", types, EventArgs.Empty);
            return (LayoutBind)app.Get<BindingSource>("layoutBindBindingSource").Current;
        }

        [Fact]
        public void ClickingAnEventShowsItsBindsAndAppsAndARightClickOffersOnlyTestAll()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                LayoutButton second = app.Profiles.ProfArr[0].ButtonArr[1];
                // Event 1 gets one bind and one application so that its lists can be told apart
                // from those of event 0.
                second.BindArray.Add(new LayoutBind { Comment = "second" });
                second.ApplicArray.Add(new AppStr { ApplicBind = "second.exe" });

                app.Click("rdobtn_Click", "rdobtn_02_Btn2_Down");
                DataGridView binds = app.Get<DataGridView>("tabControl_gridBindTo");
                Assert.Equal(0, binds.Rows.Count);
                // An arrow key in a grid with no rows must not throw.
                app.Call("tabControl_gridBindTo_KeyUp", binds, new KeyEventArgs(Keys.Down));   // an arrow key in the empty list

                app.Click("rdobtn_Click", "rdobtn_01_Btn1_Up");
                // Cell 2 holds the comment, and only event 1's own bind and application show.
                Assert.Equal(new[] { "second" }, app.Get<DataGridView>("tabControl_gridBindTo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.Equal(new[] { "second.exe" }, app.Get<DataGridView>("gridAppAuto").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                // A right click selects event 0 as a left click does, and it also brings up the
                // menu.
                app.Click("rdobtn_Click", "rdobtn_00_Btn1_Down", MouseButtons.Right);
                DataGridView grid = app.Get<DataGridView>("tabControl_gridBindTo");
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[1].Cells[1];           // a click on the second bind
                // Setting CurrentCell alone does not run the row handler, so it is called with the
                // row, here a delay bind, whose panel then shows.
                app.Call("UpdateCurRowBind", 1);
                Assert.True(app.Get<GroupBox>("tabControl_grpDelay").Visible);
                // After a right click on an event, the menu offers Test all but not Add.
                Assert.True(app.Get<ToolStripMenuItem>("MenuBindTestallBind").Available);
                Assert.False(app.Get<ToolStripMenuItem>("MenuBindAdd").Available);
                // The menu is closed so that it does not stay open when the window is disposed.
                app.Get<ContextMenuStrip>("MenuBind").Close();
            }
        }

        [Fact]
        public void BindsAreAddedEditedKeptMovedAndSwitchedOff()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                app.Click("rdobtn_Click", "rdobtn_01_Btn1_Up");
                LayoutBind key = AddBind(app, BIND_TO.BIND_TO_KEYB);
                Assert.True(app.Get<GroupBox>("tabControl_grpKey").Visible);
                Assert.False(app.Get<GroupBox>("tabControl_grpMouse").Visible);
                // The key combo holds byte key codes as its values.
                app.Get<ComboBox>("grpKey_CboKey").SelectedValue = (byte)Keys.B;
                app.Get<CheckBox>("grpKey_Shift").Checked = true;
                app.Get<CheckBox>("grpKey_Alt").Checked = true;
                app.Get<TextBox>("txtBox_Com").Text = "Shift+Alt+B";
                // Validation pushes the checkboxes and the comment into the bind.
                app.Form.ValidateChildren();
                Assert.Equal(new object[] { "Keyboard", (byte)Keys.B, true, false, true, "Shift+Alt+B" },
                    new object[] { key.BindTo_Txt, key.KeyPrs_Codeval, key.KeyPrs_Shiftval, key.KeyPrs_Ctrlval, key.KeyPrs_Altval, key.Comment });

                LayoutBind mouse = AddBind(app, BIND_TO.BIND_TO_MOUSE_BTN);
                // The lParam text is read as hex, giving 0x140010.
                app.Get<TextBox>("grpLpar_tboxlParam").Text = "0x00140010";
                // Checking Class enables the class box, and the class text is kept.
                app.Get<CheckBox>("Class_chkBox").Checked = true;
                app.Get<TextBox>("grpLpar_tboxClass").Text = "Edit";
                app.Form.ValidateChildren();
                Assert.True(app.Get<TextBox>("grpLpar_tboxClass").Enabled);
                // This radio button sets MouseBtn_WM_com and clears MouseBtn_Click.
                app.Get<RadioButton>("rdoWM_Comm").Checked = true;
                Assert.Equal(new object[] { 0x140010, "Edit", true, false, true },
                    new object[] { mouse.GetMouseBtn_WindowLParam(), mouse.MouseBtn_WindowClass, mouse.CLASS_chkBox, mouse.MouseBtn_Click, mouse.MouseBtn_WM_com });

                // Up moves the current bind, the mouse one added last, before the keyboard bind,
                // and Down moves it back.
                app.Get<Button>("tabControl_btnUp").PerformClick();
                BindingListHas(app, 1, "Mouse", "Keyboard");
                app.Get<Button>("tabControl_btnDown").PerformClick();
                BindingListHas(app, 1, "Keyboard", "Mouse");

                DataGridView grid = app.Get<DataGridView>("tabControl_gridBindTo");
                // Unticking cell 0 of the first row switches off that bind in the model at once.
                grid.Rows[0].Cells[0].Value = false;
                Assert.False(app.Profiles.ProfArr[0].ButtonArr[1].BindArray[0].EnableBind);

                // A fresh ProfileArr loaded from the registry must describe profile 0 exactly as
                // edited, so every field set above survives Save and Load.
                app.Profiles.Save();
                ProfileArr saved = new ProfileArr();
                saved.DefProfEvent += i => { };
                saved.Load();
                Assert.Equal(TestEntry.Describe(app.Profiles.ProfArr[0]), TestEntry.Describe(saved.ProfArr[0]));
            }
        }

        private static void BindingListHas(FormHarness app, int button, params string[] types)
        {
            // This compares the types, in order, of the binds of event number button in profile 0.
            Assert.Equal(types, app.Profiles.ProfArr[0].ButtonArr[button].BindArray.Select(b => b.BindTo_Txt));
        }

        [Fact]
        public void TheSharedRightClickMenuActsOnTheGridItWasOpenedOn()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                // The menu opened on the bind grid copies the selected bind by reference.
                RightClick(app, "tabControl_gridBindTo");
                app.Get<ToolStripMenuItem>("MenuBindCopy").PerformClick();
                Assert.Same(app.Profiles.ProfArr[0].ButtonArr[0].BindArray[0], app.Get<LayoutBind>("LayoutBindCopy"));

                app.Tab("tabPage_App");
                // Opened on the application grid, the same Add item adds an application, taking
                // the count from 2 to 3.
                RightClick(app, "gridAppAuto");
                app.Get<ToolStripMenuItem>("MenuBindAdd").PerformClick();
                Assert.Equal(3, app.Profiles.ProfArr[0].ButtonArr[0].ApplicArray.Count);

                // Opened on the profile grid, Copy takes profile 0 itself.
                RightClick(app, "Profilbox_gridLayout");
                app.Get<ToolStripMenuItem>("MenuBindCopy").PerformClick();
                Assert.Same(app.Profiles.ProfArr[0], app.Get<LayoutArrayButton>("LayoutArrayButtonCopy"));
            }
        }

        /// <summary>
        /// The menu a right click on the control brings up (WM_CONTEXTMENU).
        /// </summary>
        private static void RightClick(FormHarness app, string control)
        {
            Control target = app.Get<Control>(control);
            // 0x007B goes to the protected WndProc with the control's handle as wParam and a zero
            // lParam, which gives the screen point (0, 0).
            object[] message = { Message.Create(target.Handle, 0x007B, target.Handle, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(target, message);
            // Pumping lets the menu open and run its Opening handler before the caller clicks an
            // item.
            app.Pump();
        }

        [Fact]
        public void DelayTakesDigitsOnlyAndStaysWithin20000()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                LayoutBind delay = AddBind(app, BIND_TO.BIND_TO_DELAY);
                TextBox box = app.Get<TextBox>("grpDelay_tbox");
                KeyPressEventArgs letter = new KeyPressEventArgs('x');
                app.Call("grpDelay_tbox_KeyPress", box, letter);
                // A letter is marked handled, so it never reaches the box.
                Assert.True(letter.Handled);

                // Text over the limit is clamped as it is set, and the bind follows without
                // validation.
                box.Text = "25000";
                Assert.Equal("20000", box.Text);
                Assert.Equal(20000, delay.Delay_val);
                // A value inside the range reaches the bind and the track bar only on validation.
                box.Text = "500";
                app.Form.ValidateChildren();
                Assert.Equal(500, delay.Delay_val);
                Assert.Equal(500, app.Get<TrackBar>("trkTypeDelay").Value);
                // An empty box is turned back into 0.
                box.Text = "";
                Assert.Equal("0", box.Text);

                app.Get<TrackBar>("trkTypeDelay").Value = 1500;
                // Setting Value from code does not raise Scroll, so the handler is called to copy
                // the bar into the bind.
                app.Call("trkTypeDelay_Scroll", app.Get<TrackBar>("trkTypeDelay"), EventArgs.Empty);
                Assert.Equal(1500, delay.Delay_val);
            }
        }

        [Fact]
        public void EachMidiMessageShowsItsPanelAndProgramChangeCountsFromZeroOrOne()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                LayoutBind midi = AddBind(app, BIND_TO.BIND_TO_MIDI);
                ComboBox message = app.Get<ComboBox>("cboMidiTypeMes");
                string[] panels = { "grpMIDIkey", "grpControlCh", "grpProgramCh" };
                var shown = new[] { new { Type = MIDI_CommandNames.MIDI_KEYON, Panel = 0 }, new { Type = MIDI_CommandNames.MIDI_KEYOFF, Panel = 0 },
                    new { Type = MIDI_CommandNames.MIDI_CtrlChan, Panel = 1 }, new { Type = MIDI_CommandNames.MIDI_ProgChan, Panel = 2 } };
                foreach (var row in shown)
                {
                    // The index is the position of the name among the enum names, so the combo
                    // must list the messages in that order.
                    message.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(MIDI_CommandNames)), row.Type.ToString());
                    app.Call("cboMidiTypeMes_SelectionChange", message, EventArgs.Empty);
                    Assert.Equal(row.Type, midi.MidiMes_message);
                    // Exactly one of the three panels is visible for each message. Key on and key
                    // off share the note panel.
                    Assert.Equal(panels.Select((p, i) => i == row.Panel), panels.Select(p => app.Get<GroupBox>(p).Visible));
                }

                ComboBox program = app.Get<ComboBox>("cboProgramm");
                Assert.Equal("0", program.Text);
                // Choosing to count from one sets MidiMes_Invers_1 and relabels the first program
                // entry from 0 to 1.
                app.Get<RadioButton>("rdoProgramCh_1").Checked = true;
                app.Form.ValidateChildren();
                Assert.True(midi.MidiMes_Invers_1);
                Assert.Equal("1", ((BaseLst)program.Items[0]).Txt);
                Assert.Equal(new[] { "Off", "Increment", "Decrement" }, app.Get<ComboBox>("cboProgChValue2").Items.Cast<BaseLst>().Select(i => i.Txt));
            }
        }
    }
}
