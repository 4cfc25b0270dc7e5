/*
 * A small fixed dialog whose header shows the PostToFacebook resource text and whose one web
 * browser control is handed out through BrMain for the caller to drive.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmSimpleBrowser : FrmSmallBase, IFacebookBrowserForm
    {
        private WebBrowser brMain;

        public FrmSimpleBrowser()
        {
            InitializeComponent();
            this.labelHeader.Text = RSShared.Properties.Resources.PostToFacebook;
        }

        public WebBrowser BrMain { get { return brMain; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.brMain = new WebBrowser();
            this.brMain.Location = new Point(12, 50);
            this.brMain.Name = "brMain";
            this.brMain.Size = new Size(560, 300);
            this.Controls.Add(this.brMain);
            this.ClientSize = new Size(584, 378);
            this.Name = "FrmSimpleBrowser";
            this.ResumeLayout(false);
        }
    }
}
