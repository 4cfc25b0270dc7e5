using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace RSShared
{
    /// <summary>
    /// One running copy of the program: a named mutex, and a window message that asks the first
    /// copy to show itself.
    /// </summary>
    public static class SingleInstance
    {
        public static readonly int WM_SHOWFIRSTINSTANCE = IsWindows ? WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|GalnoTra") : 0x8001;
        private static Mutex _mutex;

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public static bool Start()
        {
            bool created;
            _mutex = new Mutex(true, "Local\\GalnoTra.SingleInstance", out created);
            return created;
        }

        public static void ShowFirstInstance()
        {
            if (IsWindows)
                WinApi.PostMessage((IntPtr)WinApi.HWND_BROADCAST, WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
        }

        public static void Stop()
        {
            if (_mutex != null)
            {
                _mutex.ReleaseMutex();
                _mutex.Close();
                _mutex = null;
            }
        }
    }

    public static class WinApi
    {
        public const int HWND_BROADCAST = 0xffff;
        public const int SW_SHOWNORMAL = 1;

        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);

        [DllImport("user32")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public static void ShowToFront(IntPtr window)
        {
            ShowWindow(window, SW_SHOWNORMAL);
            SetForegroundWindow(window);
        }
    }
}
