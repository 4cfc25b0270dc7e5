/*
 * Supplies the product's message texts to the shared scheduled-task logic. Init installs an
 * instance as the shared _current. Each message fills the product name into a resource template,
 * except NumberUpdatesAvailable1, which is returned unformatted. Init is called at the end of
 * Program.Init, after all controller registrations.
 */
using RSShared;
using RSShared.Properties;

namespace normeno
{
    public class scheduled : SharedScheduled
    {
        public static void Init()
        {
            _current = new scheduled();
        }

        protected override string OfflineMessage
        {
            get { return string.Format(Resources.IsOffline, Resources.GalnoTra); }
        }

        protected override string CannotConnectToInternetOfflineMessage
        {
            get { return string.Format(Resources.CannotConnectToInternet, Resources.GalnoTra); }
        }

        protected override string NumberUpdatesAvailable1Message
        {
            get { return Resources.NumberUpdatesAvailable1; }
        }

        protected override string AutoScanCompleteMessage
        {
            get { return string.Format(Resources.AutoScanComplete, Resources.GalnoTra); }
        }

        protected override string DownloadUpdatesAutomaticallyMessage
        {
            get { return string.Format(Resources.WillDownloadTheseUpdatesAutomatically, Resources.GalnoTra); }
        }
    }
}
