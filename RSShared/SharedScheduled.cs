using System;

namespace RSShared
{
    /// <summary>
    /// The autoscan: runs the scan at the time set in the options, in the background while the
    /// program is open, and tells its outcome in balloon tips.
    /// </summary>
    public abstract class SharedScheduled
    {
        protected static SharedScheduled _current;

        protected abstract string OfflineMessage { get; }
        protected abstract string CannotConnectToInternetOfflineMessage { get; }
        protected abstract string NumberUpdatesAvailable1Message { get; }
        protected abstract string AutoScanCompleteMessage { get; }
        protected abstract string DownloadUpdatesAutomaticallyMessage { get; }

        public static void Start()
        {
        }

        public static void Stop()
        {
        }
    }
}
