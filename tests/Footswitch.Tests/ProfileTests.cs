/*
 * Drives the main form's profile list through a harness opened on three sample profiles: Editor, a
 * disabled Synth, and Empty. It checks that the grid, the tray's profile menu, the default-profile
 * combo and the profile collection stay in step. The first test is one chain of steps, and each
 * expected index depends on the state the previous steps left. The other tests cover inserting and
 * deleting directly on the collection, and which button panel each device model shows.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lay_out;
using Xunit;

namespace Footswitch.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Texts of the tray's profile menu items in menu order, used to check that the tray
        /// mirrors the profile list.
        /// </summary>
        private static string[] TrayItems(FormHarness app)
        {
            return app.Get<ContextMenuStrip>("MenuProfile_forTray").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void ProfilesAreAddedRenamedSwitchedMovedAndChosen()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                ExtDataGridView grid = app.Get<ExtDataGridView>("Profilbox_gridLayout");
                ComboBox defaults = app.Get<ComboBox>("cboDefault");

                app.Get<Button>("Profilbox_btnAdd").PerformClick();
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(new[] { "Editor", "Synth", "Empty", "Profile" }, TrayItems(app));
                Assert.Equal(new object[] { "Editor", "Synth", "Empty", "Profile" }, defaults.Items.Cast<object>());
                Assert.Equal(3, app.Profiles.Active_Profil);

                // The new name is only written into the grid cell; the two clicks below commit it,
                // and then the profile, tray item 3 and combo item 3 all read Guitar.
                grid.Rows[3].Cells[MyConst.CurrentCellTextBox].Value = "Guitar";
                app.Call("UpdateCurRowProfile", 0, 1);      // clicks on another profile's name and back
                app.Call("UpdateCurRowProfile", 3, 1);
                Assert.Equal(new object[] { "Guitar", "Guitar", "Guitar" }, new object[] { app.Profiles.ProfArr[3].NameProfile, TrayItems(app)[3], defaults.Items[3] });

                // The new profile was active, so disabling it moves the active index to 2 (Empty),
                // not to the disabled Synth at 1.
                app.Call("UpdateCurRowProfile", 3, 0);      // the check box of the new profile
                Assert.False(app.Profiles.ProfArr[3].EnableProfile);
                Assert.False(app.Get<ContextMenuStrip>("MenuProfile_forTray").Items[3].Visible);
                Assert.Equal(2, app.Profiles.Active_Profil);

                grid.CurrentCell = grid.Rows[3].Cells[MyConst.CurrentCellTextBox];
                grid.BeginEdit(false);                      // Mono starts editing on a right click too
                Point cell = grid.GetCellDisplayRectangle(MyConst.CurrentCellTextBox, 3, false).Location;
                app.Call("Profilbox_gridLayout_MouseClick", grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0));
                app.Get<ContextMenuStrip>("MenuBind").Close();
                // Even after row 3 was edited and right-clicked, Up moves row 2 (Empty, the active
                // profile), and the active index follows it to 1; Down then restores the order.
                app.Get<Button>("Profilbox_btnUp").PerformClick();
                Assert.Equal(new[] { "Editor", "Empty", "Synth", "Guitar" }, app.Profiles.ProfArr.Select(p => p.NameProfile));
                Assert.Equal(1, app.Profiles.Active_Profil);
                app.Get<Button>("Profilbox_btnDown").PerformClick();
                Assert.Equal(new[] { "Editor", "Synth", "Empty", "Guitar" }, app.Profiles.ProfArr.Select(p => p.NameProfile));
                Assert.Equal(new[] { "Editor", "Synth", "Empty", "Guitar" }, TrayItems(app));

                defaults.SelectedIndex = 2;
                Assert.Equal(2, app.Profiles.Default_Profil);
                app.Profiles.Save();
                app.Call("LoadProfile");
                Assert.Equal(2, defaults.SelectedIndex);

                app.Call("UpdateCurRowProfile", 0, 1);      // a click on the first profile's name
                Assert.Equal(0, app.Profiles.Active_Profil);
                Assert.Equal(0, grid.SelectedRows[0].Index);

                // A left click on tray item 2 makes Empty active and switches that item to
                // image-and-text style.
                ToolStripItem tray = app.Get<ContextMenuStrip>("MenuProfile_forTray").Items[2];
                app.Call("MenuProfile_forTray_MouseClick", tray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(2, app.Profiles.Active_Profil);
                Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, tray.DisplayStyle);
            }
        }

        [Fact]
        public void InsertedProfilesKeepTheActiveOneAndTheirChannelAndTheLastDeletedEmptiesTheTray()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                // Editor starts active; inserting a disabled profile ahead of it only shifts the
                // active index to 1, while inserting the enabled Bass makes Bass active at 0.
                app.Profiles.Ins(0, new LayoutArrayButton { NameProfile = "Off", EnableProfile = false });
                Assert.Equal(1, app.Profiles.Active_Profil);    // still Editor
                LayoutArrayButton bass = new LayoutArrayButton { NameProfile = "Bass" };
                app.Profiles.Ins(0, bass);
                Assert.Equal(0, app.Profiles.Active_Profil);
                // Setting the channel on the active profile object alone is enough to move the
                // MIDI channel combo to 9.
                bass.NumberChange = 9;
                Assert.Equal(9, app.Get<ComboBox>("cbo_MidiChannel").SelectedIndex);

                while (app.Profiles.ProfArr.Count > 0) app.Profiles.Del(0);
                // With every profile deleted, the arrow key on the empty grid only has to get
                // through without an exception.
                Assert.Empty(TrayItems(app));
                ExtDataGridView grid = app.Get<ExtDataGridView>("Profilbox_gridLayout");
                app.Call("Profilbox_gridLayout_KeyUp", grid, new KeyEventArgs(Keys.Down));   // an arrow key in the empty list
            }
        }

        [Fact]
        public void EachDeviceModelShowsItsButtonPanel()
        {
            using (FormHarness app = new FormHarness(TestEntry.SampleProfiles()).Open())
            {
                ComboBox device = app.Get<ComboBox>("cboDevice");
                string[] panels = { "pnlBtnId2", "pnlBtnId4", "pnlBtnId2_2", "pnlBtnId2_3" };
                // The expected panel for each model: 0 shows pnlBtnId2, 1 and 2 share pnlBtnId4, 3
                // shows pnlBtnId2_2, 4 shows pnlBtnId2_3, and 5 shows none.
                int?[] shown = { 0, 1, 1, 2, 3, null };
                for (int model = 0; model < shown.Length; model++)
                {
                    device.SelectedIndex = model;
                    app.Call("cboDevice_SelectionChangeCommitted", device, System.EventArgs.Empty);
                    Assert.Equal(((BaseLst)device.SelectedItem).Id, app.Profiles.DeviceVersion.Id);
                    // For model 1 the expected list is false, true, false, false; for model 5, i
                    // == null is false at every i, so all four panels must be hidden.
                    Assert.Equal(panels.Select((p, i) => i == shown[model]), panels.Select(p => app.Get<Panel>(p).Visible));
                }
            }
        }
    }
}
