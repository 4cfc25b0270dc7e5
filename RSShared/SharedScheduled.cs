using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace RSShared
{
    /// <summary>
    /// The autoscan: runs the scan at the time set in the options, in the background while the
    /// program is open, and tells its outcome in balloon tips.
    /// </summary>
    public abstract class SharedScheduled
    {
        protected static SharedScheduled _current;
        private static Timer _timer;
        private static bool _running;
        private static DateTime _lastDue;

        protected abstract string OfflineMessage { get; }
        protected abstract string CannotConnectToInternetOfflineMessage { get; }
        protected abstract string NumberUpdatesAvailable1Message { get; }
        protected abstract string AutoScanCompleteMessage { get; }
        protected abstract string DownloadUpdatesAutomaticallyMessage { get; }

        public static void Start()
        {
            if (_timer != null)
                return;
            _timer = new Timer { Interval = 60000 };
            _timer.Tick += (s, e) => Check(DateTime.Now);
            _timer.Start();
        }

        public static void Stop()
        {
            if (_timer == null)
                return;
            _timer.Dispose();
            _timer = null;
        }

        /// <summary>
        /// Starts the autoscan when it is on, its time of day has come and no scan ran since: once
        /// for each time it falls due, also when that scan fails.
        /// </summary>
        public static void Check(DateTime now)
        {
            var settings = SharedSettings.Current;
            var due = now.Date + settings.AutoScanTime.TimeOfDay;
            if (!settings.AutoScan || now < due || settings.LastScan >= due || _lastDue == due || _running)
                return;
            _running = true;
            _lastDue = due;
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) => e.Result = Scanner.Scan(Inventory.Read());
            worker.RunWorkerCompleted += (s, e) =>
            {
                _running = false;
                _current.ShowOutcome(e.Error, e.Error == null ? (ScanResults)e.Result : null);
            };
            worker.RunWorkerAsync();
        }

        private void ShowOutcome(Exception error, ScanResults results)
        {
            var ni = SharedProgram.ni;
            ni.BalloonTipTitle = Properties.Resources.GalnoTra2010;
            if (error != null)
            {
                ni.BalloonTipIcon = ToolTipIcon.Error;
                ni.BalloonTipText = !(error is ServiceOfflineException) ? error.Message
                    : NetworkInterface.GetIsNetworkAvailable() ? OfflineMessage : CannotConnectToInternetOfflineMessage;
            }
            else if (results.OutOfDate > 0)
            {
                // A member's updates are downloaded unless the option is notify only (2).
                bool download = SharedSettings.Current.Authenticated && SharedSettings.Current.DownloadNewUpdates != 2;
                ni.BalloonTipIcon = download ? ToolTipIcon.Info : ToolTipIcon.Warning;
                ni.BalloonTipTitle = AutoScanCompleteMessage;
                ni.BalloonTipText = string.Format(NumberUpdatesAvailable1Message, results.OutOfDate)
                    + (download ? " " + DownloadUpdatesAutomaticallyMessage : "");
                if (download)
                {
                    var d = ControllerFactory.New<SharedDownloadingScreen>();
                    d.Items = results.Items.FindAll(i => i.Status == ItemStatus.Functional || i.Status == ItemStatus.Critical);
                    SharedProgram.LastForm.NavigateScr(d);
                }
            }
            else
            {
                ni.BalloonTipIcon = ToolTipIcon.Info;
                ni.BalloonTipText = AutoScanCompleteMessage;
            }
            ni.Visible = true;
            ni.ShowBalloonTip(5000);
        }
    }
}
