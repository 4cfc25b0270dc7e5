/*
 * Builds the downloads screen control and connects its stop button and owner-drawn results list to
 * handlers inherited from the shared downloading screen.
 */
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    class RSDownloadingScreen : SharedDownloadingScreen
    {
        protected override string ClientName { get { return RSShared.Properties.Resources.GalnoTra; } }

        public RSDownloadingScreen()
        {
            ScrDownloads screen = new ScrDownloads();
            _screen = screen;

            screen.Load += ScrDownloads_Load;
            _screen.BtnStop.Click += btnStop_Click;

            // The list has OwnerDraw set in the designer, so these three handlers do all painting
            // of its headers, rows and cells.
            _screen.LstResults.DrawColumnHeader += lstResults_DrawColumnHeader;
            _screen.LstResults.DrawItem += lstResults_DrawItem;
            _screen.LstResults.DrawSubItem += lstResults_DrawSubItem;
            _screen.LstResults.MouseDown += lstResults_MouseDown;
            _screen.LstResults.MouseMove += lstResults_MouseMove;
        }
    }
}
