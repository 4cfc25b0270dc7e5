/*
 * Creates the non-paid download screen for SharedNonpaidDownload and sets the background layout
 * that Mono needs. It then wires the buttons, the forgot-key link, the show/hide check box and the
 * results list to the base handlers.
 */
using RSShared;

namespace normeno
{
    class RSNonpaidDownload : SharedNonpaidDownload
    {
        public RSNonpaidDownload()
        {
            _screen = new ScrNonpaidDownload();
            // Mono paints the transparent titles and labels over the version comparison's image only
            // with the default (tiled) image layout.
            _screen.BtnFree.Parent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            _screen.Load += NonpaidDownload_Load;
            _screen.BtnFree.Click += btnFree_Click;
            // BtnPrimium is routed to btnPremium_Click.
            _screen.BtnPrimium.Click += btnPremium_Click;
            _screen.BtnDownloadResults.Click += btnDownloadResults_Click;
            _screen.BtnLogin.Click += btnLogin_Click;
            _screen.BtnClose.Click += btnClose_Click;
            _screen.BtnHelp.Click += btnHelp_Click;
            _screen.LnkForgotKey.LinkClicked += lnkForgotKey_LinkClicked;
            _screen.ChkShowHide.CheckedChanged += ChkShowHide_CheckedChanged;
            // Activating a result, and drawing the column headers and items, are handled by the
            // base class.
            _screen.LstResults.ItemActivate += lstResults_ItemActivate;
            _screen.LstResults.DrawColumnHeader += lstResults_DrawColumnHeader;
            _screen.LstResults.DrawItem += lstResults_DrawItem;
        }
    }
}
