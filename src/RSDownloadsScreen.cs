/*
 * Creates the My Downloads screen for SharedDownloadsScreen and attaches the base handlers; the
 * Install button and the menu's Install item both run miInstall_Click, so either one installs the
 * same way.
 */
using RSShared;

namespace normeno
{
    class RSDownloadsScreen : SharedDownloadsScreen
    {
        public RSDownloadsScreen()
        {
            ScrMyDownloads screen = new ScrMyDownloads();
            _screen = screen;
            screen.Load += ScrMyDownloads_Load;
            _screen.BtnInstall.Click += miInstall_Click;
            _screen.MiDetails.Click += miDetails_Click;
            _screen.MiInstall.Click += miInstall_Click;
            _screen.MiDownloadAgain.Click += miDownloadAgain_Click;
            _screen.MiDelete.Click += miDelete_Click;
        }
    }
}
