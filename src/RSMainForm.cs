/*
 * Main window controller. It wraps FrmMain and gives the shared base the layout values for hosted
 * screens. It picks the first screen on load from the authentication state and forwards
 * localization to the form and the active screen.
 */
using RSShared;
using RSShared.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    class RSMainForm : SharedMainForm
    {
        private FrmMain form;
        
        /// <summary>
        /// The form, then the active screen if one exists, then the base are localized in turn.
        /// </summary>
        public override void Localize()
        {
            form.Localize();
            if (ActiveScr != null)
                ActiveScr.Localize();
            base.Localize();
        }

        /// <summary>
        /// The Y offset of 77 equals the header panel height in FrmMain, so screens start just
        /// below the header.
        /// </summary>
        public override Point ScreenLocationUpperLeft
        {
            get
            {
                return new Point(0, 77);
            }
        }

        public override Padding ScreenMargin
        {
            get
            {
                return new Padding(10);
            }
        }

        public override Padding ScreenPadding
        {
            get
            {
                return new Padding(0);
            }
        }

        public override Size FormClientSize
        {
            get
            {
                return new Size(284, 264);
            }
        }

        /// <summary>
        /// Authenticated users open on the start screen; everyone else opens on the scanning
        /// screen.
        /// </summary>
        protected override void Main_Load(object sender, EventArgs e)
        {
            if (RSSettings.Current.Authenticated)
                NavigateScr(ControllerFactory.New<SharedStartScreen>());
            else
                NavigateScr(ControllerFactory.New<SharedScanningScreen>());
        }

        public RSMainForm()
        {
            var f = new FrmMain();
            _form = f;
            // Gives the header a reference back to this controller so header navigation can drive
            // screen changes.
            _form.NavigatePanel.ParentController = this;

            f.Load += Main_Load;
            _form.BtnClose.Click += btnClose_Click;
            _form.BtnHelp.Click += FrmMain_HelpButtonClicked;

            // Kept as the concrete FrmMain because Localize calls FrmMain.Localize directly.
            form = f;
        }
    }
}
