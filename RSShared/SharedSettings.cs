using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RSShared
{
    /// <summary>
    /// The program's settings, kept as values under SharedProgram._program.RegMainKey in HKCU:
    /// read at start, written by Save.
    /// </summary>
    public class SharedSettings
    {
        private static SharedSettings _current;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        /// <summary>
        /// This edition's settings, read from the registry the first time they are asked for.
        /// Set to null to read them again.
        /// </summary>
        public static SharedSettings Current
        {
            get
            {
                if (_current == null)
                {
                    _current = ControllerFactory.New<SharedSettings>();
                    _current.Load();
                }
                return _current;
            }
            set { _current = value; }
        }

        public void Load()
        {
            _values.Clear();
            using (var key = Registry.CurrentUser.OpenSubKey(SharedProgram._program.RegMainKey))
            {
                if (key == null)
                    return;
                foreach (var name in key.GetValueNames())
                    _values[name] = Convert.ToString(key.GetValue(name), CultureInfo.InvariantCulture);
            }
        }

        public void Save()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(SharedProgram._program.RegMainKey))
            {
                foreach (var pair in _values)
                    key.SetValue(pair.Key, pair.Value);
            }
        }

        protected string Get(string name, string defaultValue)
        {
            string value;
            return _values.TryGetValue(name, out value) ? value : defaultValue;
        }

        protected int GetInt(string name, int defaultValue)
        {
            int value;
            return int.TryParse(Get(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        protected bool GetBool(string name, bool defaultValue)
        {
            bool value;
            return bool.TryParse(Get(name, null), out value) ? value : defaultValue;
        }

        protected DateTime GetDate(string name)
        {
            DateTime value;
            return DateTime.TryParse(Get(name, null), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value) ? value : DateTime.MinValue;
        }

        protected void Set(string name, object value)
        {
            _values[name] = value is DateTime ? ((DateTime)value).ToString("o") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Set only when the service has accepted the member's log-in.
        /// </summary>
        public bool Authenticated { get { return GetBool("Authenticated", false); } set { Set("Authenticated", value); } }
        public string Email { get { return Get("Email", ""); } set { Set("Email", value); } }
        public string LicenseKey { get { return Get("LicenseKey", ""); } set { Set("LicenseKey", value); } }
        public string Language { get { return Get("Language", ""); } set { Set("Language", value); } }

        /// <summary>
        /// The number of out-of-date items the last scan found; 10101 until the first scan.
        /// </summary>
        public int ItemsFound { get { return GetInt("ItemsFound", 10101); } set { Set("ItemsFound", value); } }
        public bool IsFirstScan { get { return GetBool("IsFirstScan", true); } set { Set("IsFirstScan", value); } }
        public DateTime LastScan { get { return GetDate("LastScan"); } set { Set("LastScan", value); } }

        /// <summary>
        /// When a pack was last made or added to; DateTime.MinValue until then.
        /// </summary>
        public DateTime LastBackup { get { return GetDate("LastBackup"); } set { Set("LastBackup", value); } }
        public bool ShouldTray { get { return GetBool("ShouldTray", true); } set { Set("ShouldTray", value); } }
        public bool ShowVoteSentMessage { get { return GetBool("ShowVoteSentMessage", true); } set { Set("ShowVoteSentMessage", value); } }
        public bool AutoScan { get { return GetBool("AutoScan", false); } set { Set("AutoScan", value); } }

        /// <summary>
        /// The time of day of the autoscan (its date part is not used).
        /// </summary>
        public DateTime AutoScanTime { get { return GetDate("AutoScanTime"); } set { Set("AutoScanTime", value); } }

        /// <summary>
        /// Restore point before installing: 0 always ask, 1 not again this session, 2 never (FrmSystemRestore's order).
        /// </summary>
        public int RestorePointMode { get { return GetInt("RestorePointMode", 0); } set { Set("RestorePointMode", value); } }
        public bool DeleteDownloads { get { return GetBool("DeleteDownloads", false); } set { Set("DeleteDownloads", value); } }
        public int DeleteDownloadsDays { get { return GetInt("DeleteDownloadsDays", 30); } set { Set("DeleteDownloadsDays", value); } }
        public bool ShowVoteReminder { get { return GetBool("ShowVoteReminder", true); } set { Set("ShowVoteReminder", value); } }

        public string DownloadFolder
        {
            get
            {
                return Get("DownloadFolder", DefaultDownloadFolder);
            }
            set { Set("DownloadFolder", value); }
        }

        public static string DefaultDownloadFolder { get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GalnoTra Downloads"); } }
        public bool RestoreReminder { get { return GetBool("RestoreReminder", true); } set { Set("RestoreReminder", value); } }
        public bool DisplayMessages { get { return GetBool("DisplayMessages", true); } set { Set("DisplayMessages", value); } }
        public int DownloadNewUpdates { get { return GetInt("DownloadNewUpdates", 0); } set { Set("DownloadNewUpdates", value); } }
        public bool RunOnStartUp { get { return GetBool("RunOnStartUp", false); } set { Set("RunOnStartUp", value); } }

        /// <summary>
        /// Every value as it stands, for the diagnostics file.
        /// </summary>
        public IDictionary<string, string> Values { get { return _values; } }

        /// <summary>
        /// Applies the chosen language to the user interface thread.
        /// </summary>
        public void ApplyLanguage()
        {
            if (!string.IsNullOrEmpty(Language))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Language);
        }

        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, true, null);
        }
    }
}
