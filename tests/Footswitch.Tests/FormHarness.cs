using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lay_out;

namespace Footswitch.Tests
{
    /// <summary>
    /// The program's window as Main starts it, over profiles saved beforehand, with the stand-in's
    /// files emptied.
    /// </summary>
    internal sealed class FormHarness : IDisposable
    {
        public readonly Footswitch Form;

        public FormHarness(params LayoutArrayButton[] saved)
        {
            TestEntry.ClearRegistry();
            foreach (string file in new[] { "hotkeys", "log", "windows", "joystick" })
                File.Delete(TestEntry.StandInFile(file));
            ProfileArr profiles = new ProfileArr();
            foreach (LayoutArrayButton profile in saved) profiles.Add(profile);
            // The first profile passed is saved as the active one, so the window's load makes it
            // active.
            profiles.Active_Profil = 0;
            profiles.Save();

            Form = new Footswitch();
            Form.Show();
            // Lets the messages queued by Show run before a test looks at the window.
            Pump();
        }

        /// <summary>
        /// Opens the window as tray > Edit does.
        /// </summary>
        public FormHarness Open()
        {
            Click("MenuTray_MouseClick", "MenuTray_Edit");
            Pump();
            return this;
        }

        /// <summary>
        /// Shows a tab of the window as a click on it does.
        /// </summary>
        public void Tab(string page)
        {
            Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(page);
            Pump();
        }

        public T Get<T>(string field)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, and
            // the call fails with a NullReferenceException.
            return (T)typeof(Footswitch).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public ProfileArr Profiles
        {
            get { return Get<ProfileArr>("MyProfileArr"); }
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Footswitch).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper, so a
                // test sees its real type.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A left (or right) click as the control's MouseDown/MouseUp/MouseClick handler gets it.
        /// </summary>
        public void Click(string handler, string control, MouseButtons button = MouseButtons.Left)
        {
            // The handler gets the control as sender and a single click at 0,0.
            Call(handler, Get<object>(control), new MouseEventArgs(button, 1, 0, 0, 0));
        }

        public void Pump()
        {
            // Ten rounds, so that messages posted by handlers run in the earlier rounds still get
            // handled.
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        /// <summary>
        /// Runs the message loop until the stand-in's log holds at least count lines.
        /// </summary>
        public string[] WaitForLog(int count)
        {
            string log = TestEntry.StandInFile("log");
            // At most 100 rounds of pumping plus 50 ms, about 5 s. With fewer lines it returns
            // whatever is there, so asserting an empty log always waits the full time.
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
            {
                Pump();
                Thread.Sleep(50);
            }
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public void Dispose()
        {
            // Tray > Exit already disposes the form.
            if (!Form.IsDisposed) Form.Dispose();
        }
    }
}
