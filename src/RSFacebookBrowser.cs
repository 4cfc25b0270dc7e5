/*
 * Creates a simple browser form as _form and routes its load and navigation events to inherited
 * handlers.
 */
using RSShared;


namespace normeno
{
	internal class RSFacebookBrowser : SharedFacebookBrowser
	{
		public RSFacebookBrowser()
		{
			var frmSimpleBrowser = new FrmSimpleBrowser();
			_form = frmSimpleBrowser;
			frmSimpleBrowser.Load += Browser_Load;
			_form.BrMain.Navigated += brMain_Navigated;
		}
	}
}
