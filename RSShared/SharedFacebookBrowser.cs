using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IFacebookBrowserForm
    {
        WebBrowser BrMain { get; }
    }

    /// <summary>
    /// The service's share page for a rated item; it closes when the page says sharing is done.
    /// </summary>
    public abstract class SharedFacebookBrowser : SharedDialog<IFacebookBrowserForm>
    {
        public ScanItem Item { get; set; }

        protected void Browser_Load(object sender, EventArgs e)
        {
            _form.BrMain.Navigate(SharedUtils.PageUrl("share?item=" + Uri.EscapeDataString(Item.Id)));
        }

        protected void brMain_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (e.Url.AbsoluteUri.Contains("share-done"))
                Close(DialogResult.OK);
        }
    }
}
