/*
 * User control behind the downloading screen: it lays out the results list and stop button,
 * replaces designer texts with localized resource strings, and exposes both controls so an outside
 * owner can attach handlers.
 */
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public partial class ScrDownloads : UserControl, IDownloadingScreen
    {
        public ScrDownloads()
        {
            // Creates every child control, so it must come before the double-buffering and
            // localization steps that use them.
            InitializeComponent();
            SharedSettings.SetDoubleBuffered(lstResults);
            Localize();
        }

        public void Localize()
        {
            btnStopDownload.Text = RSShared.Properties.Resources.StopDownload;
            lblsubtext.Text = RSShared.Properties.Resources.PleaseWaitUpdatesDownloaded;
            lblMydownloads.Text = RSShared.Properties.Resources.DownloadingYourUpdates;
            Component.Text = RSShared.Properties.Resources.Component;
            Status.Text = RSShared.Properties.Resources.Status;
            lblScan.Text = RSShared.Properties.Resources.Scan;
            lblResults.Text = RSShared.Properties.Resources.Results;
            lblDownload.Text = RSShared.Properties.Resources.Download;
            lblInstall.Text = RSShared.Properties.Resources.Install;
        }

        /// <summary>
        /// A Label serves as the stop button and is exposed as Control so its Click can be wired.
        /// </summary>
        public Control BtnStop
        {
            get { return btnStopDownload; }
        }

        public ListView LstResults
        {
            get { return lstResults; }
        }
    }
}
