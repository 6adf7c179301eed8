/*
 * These tests cover ProfileArr without the window. Save and Load go through the registry and
 * Export and Import through a file, and both round trips must keep every profile and setting. Up,
 * Down, Ins and Del must keep the default profile and the name list _DefProfile matched to the
 * profile that moves.
 */
using System.IO;
using System.Linq;
using Lay_out;
using Microsoft.Win32;
using Xunit;

namespace Footswitch.Tests
{
    public class ProfileArrTests
    {
        private static ProfileArr Filled()
        {
            ProfileArr profiles = new ProfileArr();
            foreach (LayoutArrayButton profile in TestEntry.SampleProfiles()) profiles.Add(profile);
            profiles.Default_Profil = 1;
            profiles.Active_Profil = 2;
            profiles.AutoSwitch = true;
            profiles.DeviceVersion = new BaseLst("FSW-02+2", (int)MyConst.DeviceId.FSW_02_2);
            return profiles;
        }

        [Fact]
        public void SaveThenLoadGivesBackEveryProfileAndSetting()
        {
            TestEntry.ClearRegistry();
            ProfileArr saved = Filled();
            saved.Save();
            // An unnamed string value on the base key must be passed over by Load without changing
            // what it reads.
            Registry.LocalMachine.CreateSubKey(MyConst.BaseKey).SetValue("", "");   // the key's default value, a string

            ProfileArr loaded = new ProfileArr();
            loaded.DefProfEvent += i => { };
            loaded.Load();

            Assert.Equal(saved.ProfArr.Select(TestEntry.Describe), loaded.ProfArr.Select(TestEntry.Describe));
            Assert.Equal(1, loaded.Default_Profil);
            Assert.Equal(2, loaded.Active_Profil);
            Assert.True(loaded.AutoSwitch);
            Assert.Equal((byte)MyConst.DeviceId.FSW_02_2, loaded.DeviceVersion.Id);
        }

        [Fact]
        public void ExportThenImportGivesBackEveryProfile()
        {
            TestEntry.Ensure();
            ProfileArr exported = Filled();
            string file = Path.GetTempFileName();
            exported.Export(file);

            var imported = new ProfileArr().Import(file);

            Assert.Equal(exported.ProfArr.Select(TestEntry.Describe), imported.Select(TestEntry.Describe));
            File.Delete(file);
        }

        [Fact]
        public void MovingInsertingAndDeletingKeepsNamesAndDefaultWithTheirProfile()
        {
            ProfileArr profiles = Filled();              // Editor, Synth (default), Empty
            // Up returns the new index, and the default follows Synth from index 1 to 2.
            Assert.Equal(1, profiles.Up(2));             // Editor, Empty, Synth
            Assert.Equal(2, profiles.Default_Profil);
            Assert.Equal(1, profiles.Down(0));           // Empty, Editor, Synth
            Assert.Equal(2, profiles.Default_Profil);
            // At the top Up returns -1, while at the bottom Down returns the same index.
            Assert.Equal(-1, profiles.Up(0));
            Assert.Equal(2, profiles.Down(2));
            LayoutArrayButton inserted = new LayoutArrayButton();
            inserted.NameProfile = "New";
            // Inserting before the default shifts it from 2 to 3.
            Assert.Equal(0, profiles.Ins(0, inserted));  // New, Empty, Editor, Synth
            Assert.Equal(3, profiles.Default_Profil);
            Assert.Equal(new object[] { "New", "Empty", "Editor", "Synth" }, profiles._DefProfile.ToArray());
            Assert.Equal(profiles.ProfArr.Select(p => p.NameProfile), profiles._DefProfile.Cast<string>());

            // Del returns the index before the deleted one, -1 for the first, and the default
            // moves down with its profile.
            Assert.Equal(-1, profiles.Del(0));           // Empty, Editor, Synth
            Assert.Equal(2, profiles.Default_Profil);
            profiles.Ins(0, inserted);
            // Deleting the default profile, Synth at 3, leaves no default.
            Assert.Equal(2, profiles.Del(3));
            Assert.Equal(-1, profiles.Default_Profil);
            // An index past the end returns -1 and deletes nothing.
            Assert.Equal(-1, profiles.Del(3));
            Assert.Equal(new object[] { "New", "Empty", "Editor" }, profiles._DefProfile.ToArray());
        }
    }
}
