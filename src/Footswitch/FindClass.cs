using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Footswitch
{
    /// <summary>
    /// Finds the programs that a bind is sent to and sends them keystrokes, through user32 and
    /// kernel32 like the rest of the program.
    /// </summary>
    static class FindClass
    {
        /// <summary>
        /// The limited query right is enough for QueryFullProcessImageName and is granted for more
        /// processes than full query access.
        /// </summary>
        private const uint PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;
        private const uint KEYEVENTF_KEYUP = 0x2;

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        [DllImport("user32.dll")]
        internal static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, String lpszClass, String lpszWindow);

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(uint dwDesiredAccess, bool bInheritHandle, uint dwProcessId);

        [DllImport("kernel32.dll")]
        private static extern bool QueryFullProcessImageName(IntPtr hProcess, uint dwFlags, StringBuilder lpExeName, ref uint lpdwSize);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// The file name of the program that owns the window (e.g. "notepad.exe"), "" when unknown.
        /// </summary>
        private static string GetExeByWindow(IntPtr hWnd)
        {
            uint pid;
            GetWindowThreadProcessId(hWnd, out pid);
            IntPtr hProcess = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, pid);
            // A process this user cannot open gives "", so its windows never match in
            // GetHandleByExe.
            if (hProcess == IntPtr.Zero) return "";
            StringBuilder sb = new StringBuilder(1024);
            // size goes in as the buffer length in characters and comes back as the length
            // written. A path longer than 1024 characters makes the query fail and gives "".
            uint size = (uint)sb.Capacity;
            bool ok = QueryFullProcessImageName(hProcess, 0, sb, ref size);
            // The handle is closed whichever way the query went, before the result is used.
            CloseHandle(hProcess);
            return ok ? Path.GetFileName(sb.ToString()) : "";
        }

        /// <summary>
        /// The file name of the program whose window is in the foreground.
        /// </summary>
        public static string GetForegroundApp()
        {
            return GetExeByWindow(GetForegroundWindow());
        }

        /// <summary>
        /// The first top-level window of a running program, IntPtr.Zero when it does not run.
        /// </summary>
        public static IntPtr GetHandleByExe(string ExeFile)
        {
            // With no parent, class or caption, FindWindowEx walks every top-level window, hidden
            // ones included. The first whose process matches wins, so it need not be the visible
            // main window.
            for (IntPtr h = FindWindowEx(IntPtr.Zero, IntPtr.Zero, null, null); h != IntPtr.Zero;
                 h = FindWindowEx(IntPtr.Zero, h, null, null))
            {
                // The name is compared ignoring case, so "Notepad.EXE" matches "notepad.exe". Each
                // window opens its process again, so the cost grows with the number of open
                // windows.
                if (String.Equals(GetExeByWindow(h), ExeFile, StringComparison.OrdinalIgnoreCase)) return h;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Brings the program's window to the foreground and presses the key with its modifiers,
        /// then waits Delay milliseconds.
        /// </summary>
        public static void SendKeyInput(string ExeFile, byte Code, bool Shift, bool Ctrl, bool Alt, int Delay)
        {
            IntPtr hWnd = GetHandleByExe(ExeFile);
            if (hWnd == IntPtr.Zero) return;
            // The result of SetForegroundWindow is not checked. The keystrokes below go to
            // whichever window has focus afterwards.
            SetForegroundWindow(hWnd);

            // A zero entry means that modifier is not pressed. The Keys values cast to byte are
            // the virtual-key codes.
            byte[] mods = { (byte)(Shift ? Keys.ShiftKey : 0), (byte)(Ctrl ? Keys.ControlKey : 0), (byte)(Alt ? Keys.Menu : 0) };
            foreach (byte vk in mods) if (vk != 0) keybd_event(vk, 0, 0, UIntPtr.Zero);
            keybd_event(Code, 0, 0, UIntPtr.Zero);
            keybd_event(Code, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            // Modifiers are released in reverse order: Alt first, then Ctrl, then Shift.
            for (int i = mods.Length - 1; i >= 0; i--) if (mods[i] != 0) keybd_event(mods[i], 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            // The cast to ushort wraps values above 65535. For example, 70000 becomes 4464
            // milliseconds.
            if (Delay > 0) FindClassDelay.Delays((ushort)Delay);
        }
    }

    /// <summary>
    /// Clicks the left mouse button in a program's window.
    /// </summary>
    static class FindClassMouse
    {
        private const uint WM_LBUTTONDOWN = 0x0201;
        private const uint WM_LBUTTONUP = 0x0202;
        private const int MK_LBUTTON = 0x0001;

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Posts a click at lParam (x in the low word, y in the high word) to the program's window
        /// or, when a class or caption is given, to its window that matches them; then waits Delay
        /// milliseconds.
        /// </summary>
        public static void SendMessages(string ExeFile, string WindowClass, string Caption, IntPtr lParam, int Delay)
        {
            IntPtr hWnd = FindClass.GetHandleByExe(ExeFile);
            if (hWnd == IntPtr.Zero) return;
            // With both class and caption null, the top-level window itself gets the click.
            // Otherwise only its direct children are searched, and no match means nothing is sent.
            if (WindowClass != null || Caption != null)
            {
                hWnd = FindClass.FindWindowEx(hWnd, IntPtr.Zero, WindowClass, Caption);
                if (hWnd == IntPtr.Zero) return;
            }
            // PostMessage queues and returns at once, so the delay below can start before the
            // window has handled the click. MK_LBUTTON marks the button as held on the down
            // message only.
            PostMessage(hWnd, WM_LBUTTONDOWN, new IntPtr(MK_LBUTTON), lParam);
            PostMessage(hWnd, WM_LBUTTONUP, IntPtr.Zero, lParam);
            if (Delay > 0) FindClassDelay.Delays((ushort)Delay);
        }
    }

    /// <summary>
    /// Pauses between binds by blocking the thread that runs them.
    /// </summary>
    static class FindClassDelay
    {
        [DllImport("kernel32.dll")]
        private static extern void Sleep(uint dwMilliseconds);

        /// <summary>
        /// Pauses the sequence of binds for the given milliseconds.
        /// </summary>
        public static void Delays(ushort Milliseconds)
        {
            // Sleep blocks the calling thread. When that is the UI thread, the window does not
            // respond for the whole pause.
            Sleep(Milliseconds);
        }
    }
}
