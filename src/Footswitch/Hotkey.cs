/*
 * Registers a system-wide hotkey on a form's window, using a newly added global atom as the hotkey
 * id, and later removes both the hotkey and the atom on the form's UI thread. The static keyId
 * links the two steps: RegisterHotKey stores the atom, and UnregisterHotKey(Form) releases
 * whichever atom was stored last, so registration has to come first. Atom names can also be read
 * back into a buffer.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace Footswitch
{
    internal static class Hotkey
    {
        static int MOD_ALT = 0x1;
        static int MOD_CONTROL = 0x2;
        static int MOD_SHIFT = 0x4;
        /// <summary>
        /// Atom from the most recent registration, shared by registration, its failure cleanup and
        /// UnregisterHotKey(Form).
        /// </summary>
        private static short keyId;

        [DllImport("kernel32", SetLastError = true)]
        public static extern short GlobalAddAtom(string lpString);

        [DllImport("kernel32", SetLastError = true)]
        public static extern short GlobalDeleteAtom(short nAtom);

        [DllImport("user32", SetLastError = true)]
        public static extern int UnregisterHotKey(IntPtr hwnd, int id);

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, short id, int fsModifiers, int vlc);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern uint GlobalGetAtomName(ushort nAtom, StringBuilder lpBuffer, int nSize);

        public static void RegisterHotKey(Form f, Keys key, string textAtom)
        {
            // Turns WinForms modifier flags into Win32 modifier bits, so Ctrl+Shift+F5 gives 0x2 +
            // 0x4 = 6.
            int modKey = 0;
            if ((key & Keys.Alt) == Keys.Alt) modKey += MOD_ALT;
            if ((key & Keys.Control) == Keys.Control) modKey += MOD_CONTROL;
            if ((key & Keys.Shift) == Keys.Shift) modKey += MOD_SHIFT;

            // Clears the modifier flags to leave only the key code, so Ctrl+Shift+F5 becomes F5.
            Keys keyCode = key & ~Keys.Control & ~Keys.Shift & ~Keys.Alt;

            try
            {
                keyId = Hotkey.GlobalAddAtom(textAtom);
                // GlobalAddAtom returns zero on failure, and SetLastError lets the error code be
                // read right after.
                if (keyId == 0) throw (new Exception("Немогу зарегистрировать индефикатор клавиши. Error: " + Marshal.GetLastWin32Error().ToString()));
                if (!RegisterHotKey(f.Handle, keyId, modKey, (int)keyCode))
                    throw (new Exception("Немогу зарегистрировать гор.клавишу, возможна связка уже есть. Error: " + Marshal.GetLastWin32Error().ToString()));
            }
            catch (Exception xc)
            {
                // A failure releases the hotkey and its atom and is shown to the user.
                UnregisterHotKey(f.Handle, keyId);
                Hotkey.GlobalDeleteAtom(keyId);
                MessageBox.Show(xc.Message);
            }
 
        }

        public static StringBuilder GetGlobalGetAtomName(ushort nAtom)
        {
            StringBuilder sb = new StringBuilder(64);
            int size = 64;
            // The buffer capacity and the size passed are both 64 characters, and the returned
            // length is ignored.
            GlobalGetAtomName(nAtom, sb, size);
            return sb;
        }

        public static void UnregisterHotKey(Form f)
        {
            #region Unregister HotKey
            try
            {
                Func d = () =>
                {
                    UnregisterHotKey(f.Handle, keyId);
                    Hotkey.GlobalDeleteAtom(keyId); // Deletes the atom passed (keyId)
                };
                // Invoke runs the release on the thread that owns the form's handle, so this
                // method can be called from other threads.
                f.Invoke(d);
            }
            catch (Exception xc)
            {
                MessageBox.Show(xc.ToString());
            }
            #endregion
        }
        private delegate void Func();
    }
}
