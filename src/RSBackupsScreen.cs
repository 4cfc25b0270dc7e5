using RSShared;

namespace normeno
{
    class RSBackupsScreen : SharedBackupsScreen
    {
        public RSBackupsScreen()
        {
            _screen = new ScrMyPacks();
            _screen.Load += ScrMyPacks_Load;

            _screen.BtnClose.Click += btnClose_Click;
            _screen.BtnCreatePack.Click += btnCreatePack_Click;
            _screen.LnkManageAccount.LinkClicked += lnkManageAccount_LinkClicked;
            _screen.LnkLogout.LinkClicked += lnkLogout_LinkClicked;
            // Mono places a link's drawn and clickable text as if aligned top left: aligned so, it shows whole.
            _screen.LnkLogout.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            _screen.DownloadsHeader.Click += DownloadsHeader_Click;

            // The list is owner drawn, so it shows nothing without these handlers.
            _screen.LstResults.DrawColumnHeader += lstResults_DrawColumnHeader;
            _screen.LstResults.DrawItem += lstResults_DrawItem;
            _screen.LstResults.DrawSubItem += lstResults_DrawSubItem;
            _screen.LstResults.MouseDown += lstResults_MouseDown;
        }
    }
}
