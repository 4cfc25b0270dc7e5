using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RSShared
{
    /// <summary>
    /// One running copy of the program: a named mutex, and a window message that asks the first
    /// copy to show itself. Mono shares no named mutex between processes, so there a lock file in
    /// the application-data folder is held, and a signal file asks the first copy to show itself.
    /// </summary>
    public static class SingleInstance
    {
        public static readonly int WM_SHOWFIRSTINSTANCE = IsWindows ? WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|GalnoTra") : 0x8001;
        private static Mutex _mutex;
        private static FileStream _lock;
        private static System.Windows.Forms.Timer _signalWatch;

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        private static string Signal
        {
            get { return Path.Combine(ScanResults.Folder, "show"); }
        }

        public static bool Start()
        {
            if (!IsWindows)
                return StartLockFile();
            bool created;
            _mutex = new Mutex(true, "Local\\GalnoTra.SingleInstance", out created);
            return created;
        }

        /// <summary>
        /// Holds the lock file open and locked: another process is refused the lock, this one the
        /// file. The first copy then looks for the signal file twice a second, once its window is made.
        /// </summary>
        private static bool StartLockFile()
        {
            Directory.CreateDirectory(ScanResults.Folder);
            FileStream file = null;
            try
            {
                file = new FileStream(Path.Combine(ScanResults.Folder, "instance.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                file.Lock(0, 1);
            }
            catch (IOException)
            {
                if (file != null)
                    file.Dispose();
                return false;
            }
            _lock = file;
            File.Delete(Signal);
            _signalWatch = new System.Windows.Forms.Timer { Interval = 500 };
            _signalWatch.Tick += delegate
            {
                if (File.Exists(Signal) && SharedProgram.LastForm != null)
                {
                    File.Delete(Signal);
                    SharedProgram.ShowMain();
                }
            };
            _signalWatch.Start();
            return true;
        }

        public static void ShowFirstInstance()
        {
            if (IsWindows)
                WinApi.PostMessage((IntPtr)WinApi.HWND_BROADCAST, WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
            else
                File.WriteAllText(Signal, "");
        }

        public static void Stop()
        {
            if (_lock != null)
            {
                _signalWatch.Dispose();
                _lock.Dispose();
                _lock = null;
            }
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
