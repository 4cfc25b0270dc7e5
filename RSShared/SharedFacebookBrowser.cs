using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IFacebookBrowserForm
    {
        WebBrowser BrMain { get; }
    }

    public abstract class SharedFacebookBrowser : SharedDialog<IFacebookBrowserForm>
    {
        protected void Browser_Load(object sender, EventArgs e)
        {
        }

        protected void brMain_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }
    }
}
