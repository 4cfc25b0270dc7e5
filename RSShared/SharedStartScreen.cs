/*
 * Fills the home screen from the stored settings and the results from ScanResults.Load, and routes
 * its links to other screens or dialogs. Start_Load shows the scan figures only once ItemsFound is
 * no longer 10101, the value the settings give before any scan. The status text and picture come
 * from ItemsFound and from whether any item is critical. The click handlers either replace this
 * screen in the hosting main form through Navigate or open a modal dialog, and the licence label
 * underlines itself while hovered.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// Controls of the start screen's form that the shared logic reads and writes, reached through
    /// the screen's _screen field.
    /// </summary>
    public interface IStartScreen
    {
        Control BtnScan { get; }
        Label LblLastScan { get; }
        Label LblLastBackup { get; }
        Label LblItemsFound { get; }
        Label LblMissingPrograms { get; }
        Label LblInstallItems { get; }
        Label LblItemsSavedInBackup { get; }
        Label LblLicense { get; }
        Label LabelStatus { get; }
        Label LabelItemsFound { get; }
        Label LabelDownloadsReady { get; }
        Label LabelMissingPrograms { get; }
        PictureBox PbStatus { get; }
        Bitmap ImgStatusGreen { get; }
        Bitmap ImgStatusYellow { get; }
        Bitmap ImgStatusRed { get; }
        Label LblScanTitle { get; }
        Label LblScanSub { get; }
        Label LblModelRes { get; }
        Label LblCPURes { get; }
        Label LblMotherboardRes { get; }
        Label LblOSRes { get; }
        Label LblMemoryRes { get; }
        Label LblVersionRes { get; }
        LinkLabel LnkFeedback { get; }
        Label LblUpToDateItemsFound { get; }
        Label labelItemsSavedInBackup { get; }
    }

    /// <summary>
    /// The home screen: the status from the settings and the last results, and the links to the
    /// scan, results, downloads, missing programs, backups, feedback and licence.
    /// </summary>
    public abstract class SharedStartScreen : SharedScreen<IStartScreen>
    {
        protected void Start_Load(object sender, EventArgs e)
        {
            var settings = SharedSettings.Current;
            var results = ScanResults.Load();
            if (settings.ItemsFound != 10101)
            {
                _screen.LblLastScan.Text = settings.LastScan.ToString("g");
                _screen.LblItemsFound.Text = settings.ItemsFound.ToString();
                // These counts come from the loaded results, while the out-of-date figure above
                // comes from the settings.
                _screen.LblUpToDateItemsFound.Text = results.Count(ItemStatus.UpToDate).ToString();
                _screen.LblMissingPrograms.Text = results.Count(ItemStatus.Missing).ToString();
                bool critical = results.Count(ItemStatus.Critical) > 0;
                // ItemsFound 0 gives up to date and green; otherwise one or more critical items
                // gives critical and red, else functional and yellow, e.g. ItemsFound 3 with no
                // critical item shows functional and yellow.
                _screen.LabelStatus.Text = settings.ItemsFound == 0 ? Resources.StatusUpToDate
                    : critical ? Resources.StatusCritical : Resources.StatusFunctional;
                _screen.PbStatus.BackgroundImage = settings.ItemsFound == 0 ? _screen.ImgStatusGreen
                    : critical ? _screen.ImgStatusRed : _screen.ImgStatusYellow;
            }
            // MinValue means no backup was recorded, and GetDate also returns it for an unparsable
            // value, so in that case the label is left as it was.
            if (settings.LastBackup != DateTime.MinValue)
                _screen.LblLastBackup.Text = settings.LastBackup.ToString("g");
            // Counts only the files directly in the download folder, not in subfolders; a missing
            // folder shows 0.
            _screen.LblInstallItems.Text = (Directory.Exists(settings.DownloadFolder) ? Directory.GetFiles(settings.DownloadFolder).Length : 0).ToString();
            _screen.LblLicense.Text = settings.Authenticated ? Resources.LicenseActive : Resources.LicenseFree;
        }

        protected void btnScan_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedScanningScreen>());
        }

        protected void lblLicense_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedRegister>().ShowDialog();
        }

        protected void lblLicense_MouseEnter(object sender, EventArgs e)
        {
            _screen.LblLicense.Cursor = Cursors.Hand;
            // Font is immutable, so a new Font is built with the underline bit added; MouseLeave
            // clears only that bit, so bold or italic stay.
            _screen.LblLicense.Font = new Font(_screen.LblLicense.Font, _screen.LblLicense.Font.Style | FontStyle.Underline);
        }

        protected void lblLicense_MouseLeave(object sender, EventArgs e)
        {
            _screen.LblLicense.Font = new Font(_screen.LblLicense.Font, _screen.LblLicense.Font.Style & ~FontStyle.Underline);
        }

        protected void labelItemsFoundText_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedResultsScreen>());
        }

        protected void labelDownloadsReadyText_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedDownloadsScreen>());
        }

        protected void labelMissingPrograms_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedMissingApps>().ShowDialog();
        }

        protected void labelItemsSavedInBackup_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedBackupsScreen>());
        }

        protected void lnkFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControllerFactory.New<SharedFeedback>().ShowDialog();
        }
    }
}
