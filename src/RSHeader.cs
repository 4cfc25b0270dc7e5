/*
 * Sets up the header pane for this client: it creates the pane, routes its mouse events to the
 * shared header's handlers, and records normal, hover and pressed images for each of six
 * navigation panels. Each navigation panel and its label share the same enter, leave and click
 * handlers, so pointing at either one behaves alike. CheckRegister shows the full header only when
 * the current settings report an authenticated user, and otherwise hides all six buttons on a
 * blank background. The constructor runs CheckRegister last, after the pane and image tables
 * exist.
 */
using System.Collections.Generic;
using RSShared;
using System.Windows.Forms;

namespace normeno
{
    class RSHeader : SharedHeader
    {
        /// <summary>
        /// Typed reference to the same pane also stored in the base _screen, used here for Localize
        /// and BackgroundImage.
        /// </summary>
        private Headerpane screen;

        /// <summary>
        /// Localizes the pane's own texts first, then lets the base header do its part.
        /// </summary>
        public override void Localize()
        {
            screen.Localize();
            base.Localize();
        }

        /// <summary>
        /// Each call sets all six navigation panels to the same visibility, so the header never
        /// shows a partial set of buttons.
        /// </summary>
        public override void CheckRegister()
        {
            if (RSSettings.Current.Authenticated)
            {
                screen.BackgroundImage = Properties.Images.rs2009_header_bg;
            _screen.pHome.Visible = true;
            _screen.pBackups.Visible = true;
            _screen.pDownloads.Visible = true;
            _screen.pOptions.Visible = true;
            _screen.pRegister.Visible = true;
            _screen.pScan.Visible = true;
            }
            else
            {
                // Unauthenticated: a blank background replaces the header art and every navigation
                // panel is hidden.
                screen.BackgroundImage = Properties.Images.header_blank;

                _screen.pHome.Visible = false;
                _screen.pBackups.Visible = false;
                _screen.pDownloads.Visible = false;
                _screen.pOptions.Visible = false;
                _screen.pRegister.Visible = false;
                _screen.pScan.Visible = false;
            }
        }
    
        public RSHeader()
        {
            screen = new Headerpane();
            _screen = screen;

            screen.Load += OnLoad;

            // The pane, the logo and pMajor each forward mouse down, up and move to handlers of
            // the base header.
            screen.MouseDown += Headerpane_MouseDown;
            screen.MouseUp += Headerpane_MouseUp;
            screen.MouseMove += Headerpane_MouseMove;

            _screen.pHome.MouseEnter += pictureBox_MouseEnter;
            _screen.pScan.MouseEnter += pictureBox_MouseEnter;
            _screen.pBackups.MouseEnter += pictureBox_MouseEnter;
            _screen.pDownloads.MouseEnter += pictureBox_MouseEnter;
            _screen.pOptions.MouseEnter += pictureBox_MouseEnter;
            _screen.pRegister.MouseEnter += pictureBox_MouseEnter;

            _screen.pHome.MouseLeave += pictureBox_MouseLeave;
            _screen.pScan.MouseLeave += pictureBox_MouseLeave;
            _screen.pBackups.MouseLeave += pictureBox_MouseLeave;
            _screen.pDownloads.MouseLeave += pictureBox_MouseLeave;
            _screen.pOptions.MouseLeave += pictureBox_MouseLeave;
            _screen.pRegister.MouseLeave += pictureBox_MouseLeave;

            _screen.pHome.Click += pictureBoxHome_Click;
            _screen.pScan.Click += pictureBoxScan_Click;
            _screen.pBackups.Click += pictureBoxBackup_Click;
            _screen.pDownloads.Click += pictureBoxDownload_Click;
            _screen.pOptions.Click += pictureBoxOptions_Click;
            _screen.pRegister.Click += pictureBoxRegister_Click;

            // Labels reuse the panel handlers, so a label and its panel react as one button for
            // hover and click.
            _screen.LblHome.MouseEnter += pictureBox_MouseEnter;
            _screen.LblScan.MouseEnter += pictureBox_MouseEnter;
            _screen.LblBackups.MouseEnter += pictureBox_MouseEnter;
            _screen.LblDownloads.MouseEnter += pictureBox_MouseEnter;
            _screen.LblOptions.MouseEnter += pictureBox_MouseEnter;
            _screen.LblRegister.MouseEnter += pictureBox_MouseEnter;

            _screen.LblHome.MouseLeave += pictureBox_MouseLeave;
            _screen.LblScan.MouseLeave += pictureBox_MouseLeave;
            _screen.LblBackups.MouseLeave += pictureBox_MouseLeave;
            _screen.LblDownloads.MouseLeave += pictureBox_MouseLeave;
            _screen.LblOptions.MouseLeave += pictureBox_MouseLeave;
            _screen.LblRegister.MouseLeave += pictureBox_MouseLeave;

            _screen.LblHome.Click += pictureBoxHome_Click;
            _screen.LblScan.Click += pictureBoxScan_Click;
            _screen.LblBackups.Click += pictureBoxBackup_Click;
            _screen.LblDownloads.Click += pictureBoxDownload_Click;
            _screen.LblOptions.Click += pictureBoxOptions_Click;
            _screen.LblRegister.Click += pictureBoxRegister_Click;

            // The logo takes press, release and move but no click, unlike the navigation items.
            _screen.Logo.MouseDown += pictureBoxLogo_MouseDown;
            _screen.Logo.MouseUp += pictureBoxLogo_MouseUp;
            _screen.Logo.MouseMove += pictureBoxLogo_MouseMove;

            _screen.pMajor.MouseDown  += flowLayoutPanel1_MouseDown;
            _screen.pMajor.MouseUp  += flowLayoutPanel1_MouseUp;
            _screen.pMajor.MouseMove += flowLayoutPanel1_MouseMove;

            // Three lookup tables keyed by navigation panel, giving the image for the normal,
            // hovered and pressed state. Dictionary.Add throws on a repeated key, so each panel
            // may appear only once per table.
            _ordinaryNavImages = new Dictionary<Panel, System.Drawing.Image>();
            _hoveredNavImages = new Dictionary<Panel, System.Drawing.Image>();
            _downNavImages = new Dictionary<Panel, System.Drawing.Image>();

            _ordinaryNavImages.Add(_screen.pHome, Properties.Images.rs2009_home);
            _ordinaryNavImages.Add(_screen.pScan, Properties.Images.rs2009_scan);
            _ordinaryNavImages.Add(_screen.pBackups, Properties.Images.rs2009_backup);
            _ordinaryNavImages.Add(_screen.pDownloads, Properties.Images.rs2009_downloads);
            _ordinaryNavImages.Add(_screen.pOptions, Properties.Images.rs2009_options);
            _ordinaryNavImages.Add(_screen.pRegister, Properties.Images.rs2009_register);

            _hoveredNavImages.Add(_screen.pHome, Properties.Images.rs2009_home_over);
            _hoveredNavImages.Add(_screen.pScan, Properties.Images.rs2009_scan_over);
            _hoveredNavImages.Add(_screen.pBackups, Properties.Images.rs2009_backup_over);
            _hoveredNavImages.Add(_screen.pDownloads, Properties.Images.rs2009_downloads_over);
            _hoveredNavImages.Add(_screen.pOptions, Properties.Images.rs2009_options_over);
            _hoveredNavImages.Add(_screen.pRegister, Properties.Images.rs2009_register_over);

            _downNavImages.Add(_screen.pHome, Properties.Images.rs2009_home_down);
            _downNavImages.Add(_screen.pScan, Properties.Images.rs2009_scan_down);
            _downNavImages.Add(_screen.pBackups, Properties.Images.rs2009_backup_down);
            _downNavImages.Add(_screen.pDownloads, Properties.Images.rs2009_downloads_down);
            _downNavImages.Add(_screen.pOptions, Properties.Images.rs2009_options_down);
            _downNavImages.Add(_screen.pRegister, Properties.Images.rs2009_register_down);

            // Must stay after screen is assigned, since CheckRegister sets screen.BackgroundImage
            // and would throw on a null reference otherwise.
            CheckRegister();
        }
    }
}
