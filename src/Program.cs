/*
 * Application entry and product-specific program hooks. Init registers a concrete RS or Frm
 * implementation for each shared controller and form type. After that, ControllerFactory.New of a
 * shared type yields this product's version. SharedProgram.Main then runs the shared startup. The
 * overrides supply product behaviour the shared code calls back into: main form creation and
 * reuse, results navigation, dialogs, registry key paths, and the tray icon. That tray icon is
 * created once and re-localized later, and it is shared through SharedProgram static fields.
 */
using RSShared;
using RSShared.Properties;
using System;
using System.Windows.Forms;

namespace normeno
{
    public class Program : SharedProgram
    {
        /// <summary>
        /// Assigns _program before anything else, so the shared code's callbacks reach this
        /// instance. Registrations all precede scheduled.Init, so anything the scheduler creates
        /// through ControllerFactory already resolves to the RS types.
        /// </summary>
        public static void Init()
        {
            _program = new Program();

            normeno.MessageUtils.Init();

            ControllerFactory.Init<SharedAddToBackup, RSAddToBackup>();
            ControllerFactory.Init<SharedAutoUpdate, RSAutoUpdate>();
            ControllerFactory.Init<SharedBackupsScreen, RSBackupsScreen>();
            ControllerFactory.Init<SharedBadDownload, RSBadDownload>();
            ControllerFactory.Init<SharedBadItemLink, RSBadItemLink>();
            ControllerFactory.Init<SharedChangeEmail, RSChangeEmail>();
            ControllerFactory.Init<SharedChangePassword, RSChangePassword>();
            ControllerFactory.Init<SharedChooseLanguage, RSChooseLanguage>();
            ControllerFactory.Init<SharedCreatePack, RSCreatePack>();
            ControllerFactory.Init<SharedCreatingPack, RSCreatingPack>();
            ControllerFactory.Init<SharedDetails, RSDetails>();
            ControllerFactory.Init<SharedDiagnostics, RSDiagnostics>();
            ControllerFactory.Init<SharedDownloadingScreen, RSDownloadingScreen>();
            ControllerFactory.Init<SharedDownloadsScreen, RSDownloadsScreen>();
            ControllerFactory.Init<SharedExpendableMessage, RSExpendableMessage>();
            ControllerFactory.Init<SharedFacebookBrowser, RSFacebookBrowser>();
            ControllerFactory.Init<SharedFeedback, RSFeedback>();
            ControllerFactory.Init<SharedForgotPassword, RSForgotPassword>();
            ControllerFactory.Init<SharedHeader, RSHeader>();
            ControllerFactory.Init<SharedHelp, RSHelp>();
            ControllerFactory.Init<SharedInstallsScreen, RSInstallsScreen>();
            ControllerFactory.Init<SharedLogin, RSLogin>();
            ControllerFactory.Init<SharedMainForm, RSMainForm>();
            ControllerFactory.Init<SharedMissingApps, RSMissingApps>();
            ControllerFactory.Init<SharedNote, RSNote>();
            ControllerFactory.Init<SharedOptionsScreen, RSOptionsScreen>();
            ControllerFactory.Init<SharedPackAdded, RSPackAdded>();
            ControllerFactory.Init<SharedRecommend, RSRecommend>();
            ControllerFactory.Init<SharedRecommendedItems, RSRecommendedItems>();
            ControllerFactory.Init<SharedRegister, RSRegister>();
            ControllerFactory.Init<SharedRegisterLogin, RSRegisterLogin>();
            ControllerFactory.Init<SharedRegisterScan, RSRegisterScan>();
            ControllerFactory.Init<SharedReportTo, RSReportTo>();
            ControllerFactory.Init<SharedResultsScreen, RSResultsScreen>();
            ControllerFactory.Init<SharedScanningScreen, RSScanningScreen>();
            ControllerFactory.Init<SharedSettings, RSSettings>();
            ControllerFactory.Init<SharedStartScreen, RSStartScreen>();
            ControllerFactory.Init<SharedSystemRestore, RSSystemRestore>();
            ControllerFactory.Init<SharedVoteReminder, RSVoteReminder>();
            ControllerFactory.Init<SharedVoteSentMessage, RSVoteSentMessage>();
            ControllerFactory.Init<SharedVoting, RSVoting>();
            ControllerFactory.Init<SharedLocationComments, RSLocationComments>();

            ControllerFactory.Init<SharedBrowser, RSBrowser>();
            ControllerFactory.Init<SharedPostResults, RSPostResults>();
            ControllerFactory.Init<SharedNonpaidDownload, RSNonpaidDownload>();
            ControllerFactory.Init<SharedDownloadResults, RSDownloadResults>();

            ControllerFactory.InitForm<IRegisterScanForm, FrmRegisterScan>();

            scheduled.Init();
        }

        /// <summary>
        /// Does nothing when no main form has been created yet.
        /// </summary>
        public override void LocalizeMainForm()
        {
            if (SharedProgram.LastForm != null)
                SharedProgram.LastForm.Localize();
        }

        /// <summary>
        /// Both branches end with a visible, activated, normal-state main form. An existing
        /// LastForm is reused; otherwise a new one is created and stored as LastForm. The results
        /// screen is navigated to only when the user is authenticated; otherwise the form keeps
        /// whatever screen it shows.
        /// </summary>
        public override void NavigateToResults()
        {
            var mf = SharedProgram.LastForm;
            if (mf != null)
            {
                mf.Visible = true;
                mf.Activate();
                mf.WindowState = FormWindowState.Normal;
                if (RSSettings.Current.Authenticated)
                    mf.NavigateScr(ControllerFactory.New<SharedResultsScreen>());
            }
            else
            {
                mf = SharedProgram.LastForm = ControllerFactory.New<SharedMainForm>();
                mf.Visible = true;
                mf.Activate();
                mf.WindowState = FormWindowState.Normal;
                if (RSSettings.Current.Authenticated)
                    mf.NavigateScr(ControllerFactory.New<SharedResultsScreen>());
            }
        }

        public override void OnQuitNonLogin()
        {
            var frm = ControllerFactory.New<SharedLogin>();
            frm.ShowDialog();
        }

        public override void OpenPaidSite()
        {
            Utils.OpenPaidVersionLink();
        }

        public override void OpenRSSite()
        {
            SharedUtils.OpenGalnoTraSite();
        }

        /// <summary>
        /// Returns the user's Yes or No choice, so the caller decides whether to proceed.
        /// </summary>
        public override DialogResult ShowShutdownMessage()
        {
            return SharedMessageUtils.Show(string.Format(Resources.Shutdown0, Resources.GalnoTra2010), Resources.GalnoTra2010, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        public override void ShowChoseLang()
        {
            var frm = ControllerFactory.New<SharedChooseLanguage>();
            frm.ShowDialog();
        }

        /// <summary>
        /// Replaces LastForm with a new main form each time; it does not check for an existing one
        /// as NavigateToResults does.
        /// </summary>
        public override void ShowMainForm()
        {
            SharedProgram.LastForm = ControllerFactory.New<SharedMainForm>();
            SharedProgram.LastForm.Show();
        }

        public override void DoRestorePoint()
        {
            RestorePointManager.DoRestorePoint();
        }

        /// <summary>
        /// Registry paths returned to shared code, which reads and writes this product's settings
        /// and uninstall entry.
        /// </summary>
        public override string RegMainKey
        {
            get { return @"Software\GalnoTra\RS2008"; }
        }

        public override string RegUninstallKey
        {
            get { return @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\GalnoTra PC Updater 2011"; }
        }

        /// <summary>
        /// The null check makes this idempotent: the icon, its two menus and its event
        /// subscriptions are created only on the first call. Repeated calls therefore never attach
        /// handlers twice.
        /// </summary>
        public override void CreateNotifyIcon()
        {
            if (SharedProgram.ni == null)
            {
                // Five entries, with the "-" separator at index 3. LocalizeNotify relies on this
                // order when it rewrites entries 0, 1, 2 and 4 by index, so inserting or
                // reordering items here must be mirrored there.
                var items = new MenuItem[5] {
					new MenuItem(Resources.Show, new System.EventHandler(ni_DoubleClick)),
					new MenuItem(Resources.PaidVersion, new System.EventHandler(PaidVersion)),
					new MenuItem(Resources.Packzoola, new System.EventHandler(Packzoola)),
					new MenuItem("-"),
					new MenuItem(Resources.Exit, new System.EventHandler(Quit))
			};
                // Holds only Exit, at index 0, which LocalizeNotify also updates by position.
                var ni_items = new MenuItem[1] {
					new MenuItem(Resources.Exit, new System.EventHandler(Quit))
			};
                SharedProgram.NormalMenu = new ContextMenu(ni_items);
                SharedProgram.MinimizedMenu = new ContextMenu(items);

                SharedProgram.ni = new NotifyIcon();
                // The icon is shown only if the ShouldTray setting is on, but it is still fully
                // configured either way.
                SharedProgram.ni.Visible = SharedSettings.Current.ShouldTray;
                // Any ItemsFound other than 0 or 10101 selects the warning balloon. For example, 3
                // gives the warning texts, while 0 or 10101 give the informational ones. The icon
                // image is the same in both branches.
                if (SharedSettings.Current.ItemsFound != 0 && SharedSettings.Current.ItemsFound != 10101)
                {
                    SharedProgram.ni.Icon = Properties.Images.Icon;
                    SharedProgram.ni.BalloonTipIcon = ToolTipIcon.Warning;
                    SharedProgram.ni.BalloonTipText = Resources.WorkingBackgroundScan;
                    SharedProgram.ni.BalloonTipTitle = Resources.CriticalDriverUpdates;
                    SharedProgram.ni.Text = Resources.CriticalDriverUpdates;
                }
                else
                {
                    SharedProgram.ni.Icon = Properties.Images.Icon;
                    SharedProgram.ni.BalloonTipIcon = ToolTipIcon.Info;
                    SharedProgram.ni.BalloonTipText = string.Format(Resources.WorkingBackground, Resources.GalnoTra);
                    SharedProgram.ni.BalloonTipTitle = Resources.GalnoTra2010;
                    SharedProgram.ni.Text = Resources.GalnoTra2010;
                }
                // Starts with the five-item menu.
                SharedProgram.ni.ContextMenu = SharedProgram.MinimizedMenu;
                SharedProgram.ni.DoubleClick += new System.EventHandler(ni_DoubleClick);
                SharedProgram.ni.BalloonTipClicked += new System.EventHandler(ni_BalloonTipClicked);
                SharedProgram.ni.BalloonTipClosed += new System.EventHandler(ni_BalloonTipClosed);
            }
        }

        /// <summary>
        /// Applies the same ItemsFound test as CreateNotifyIcon so that the text matches after a
        /// language or state change. It dereferences ni and both menus without checks, so
        /// CreateNotifyIcon must have run first.
        /// </summary>
        public override void LocalizeNotify()
        {
            if (SharedSettings.Current.ItemsFound != 0 && SharedSettings.Current.ItemsFound != 10101)
            {
                SharedProgram.ni.BalloonTipIcon = ToolTipIcon.Warning;
                SharedProgram.ni.BalloonTipText = Resources.WorkingBackgroundScan;
                SharedProgram.ni.BalloonTipTitle = Resources.CriticalDriverUpdates;
                SharedProgram.ni.Text = Resources.CriticalDriverUpdates;
            }
            else
            {
                SharedProgram.ni.BalloonTipIcon = ToolTipIcon.Info;
                SharedProgram.ni.BalloonTipText = string.Format(Resources.WorkingBackground, Resources.GalnoTra);
                SharedProgram.ni.BalloonTipTitle = Resources.GalnoTra2010;
                SharedProgram.ni.Text = Resources.GalnoTra2010;
            }
            SharedProgram.MinimizedMenu.MenuItems[0].Text = Resources.Show;
            SharedProgram.MinimizedMenu.MenuItems[1].Text = Resources.PaidVersion;
            SharedProgram.MinimizedMenu.MenuItems[2].Text = Resources.Packzoola;
            SharedProgram.MinimizedMenu.MenuItems[4].Text = Resources.Exit;
            SharedProgram.NormalMenu.MenuItems[0].Text = Resources.Exit;
        }

        /// <summary>
        /// STA threading is required by Windows Forms. Init must precede SharedProgram.Main so the
        /// factory registrations exist before any shared code creates controllers.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Program.Init();
            SharedProgram.Main();
        }

    }
}
