/*
 * Holds the shared start-up and shutdown path, along with static state the screens use: the
 * running edition in _program, the main form, the tray icon and its menus, and a quitting flag.
 * Main prepares Windows Forms and the language, handles the restore-point switch, and enforces a
 * single instance. It then shows the main form and runs the message loop until ExitProgram calls
 * Application.Exit. The tray handlers route clicks back to ShowMain or to the edition's abstract
 * members.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RSShared
{
    /// <summary>
    /// The program shell shared by the editions: start-up, the main form and the tray icon.
    /// </summary>
    public abstract class SharedProgram
    {
        /// <summary>
        /// The edition's instance; the static methods reach the abstract members through it.
        /// </summary>
        public static SharedProgram _program;
        public static SharedMainForm LastForm;
        public static NotifyIcon ni;
        public static ContextMenu NormalMenu;
        public static ContextMenu MinimizedMenu;
        /// <summary>
        /// Set by ExitProgram just before Application.Exit.
        /// </summary>
        public static bool Quitting;

        public abstract void LocalizeMainForm();
        public abstract void NavigateToResults();
        public abstract void OnQuitNonLogin();
        public abstract void OpenPaidSite();
        public abstract void OpenRSSite();
        public abstract DialogResult ShowShutdownMessage();
        public abstract void ShowChoseLang();
        public abstract void ShowMainForm();
        public abstract void DoRestorePoint();
        public abstract string RegMainKey { get; }
        public abstract string RegUninstallKey { get; }
        public abstract void CreateNotifyIcon();
        public abstract void LocalizeNotify();

        public static void Main()
        {
            // Both calls must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var settings = SharedSettings.Current;
            // The language is applied before any form is created.
            settings.ApplyLanguage();

            // The restore-point switch is checked before the single-instance check, so it runs
            // even while another copy is open, and the program then ends without showing a window.
            foreach (var arg in Environment.GetCommandLineArgs())
                if (arg.Equals("/restorepoint", StringComparison.OrdinalIgnoreCase))
                {
                    _program.DoRestorePoint();
                    return;
                }

            // A second launch brings the running instance forward and exits.
            if (!SingleInstance.Start())
            {
                SingleInstance.ShowFirstInstance();
                return;
            }
            try
            {
                // With no language stored yet, the user chooses one first.
                if (string.IsNullOrEmpty(settings.Language))
                    _program.ShowChoseLang();

                ControllerFactory.New<SharedAutoUpdate>().Check();

                _program.CreateNotifyIcon();
                SharedScheduled.Start();
                _program.ShowMainForm();
                // Runs the message loop without a main form, so closing a window does not end the
                // program; only Application.Exit does.
                Application.Run();
            }
            finally
            {
                // Releases the single-instance claim however the loop ends.
                SingleInstance.Stop();
            }
        }

        /// <summary>
        /// Quits the program; a user who is not logged in is asked to log in first.
        /// </summary>
        public static void ExitProgram()
        {
            // The edition's OnQuitNonLogin runs first for users who are not logged in.
            if (!SharedSettings.Current.Authenticated)
                _program.OnQuitNonLogin();
            Quitting = true;
            SharedScheduled.Stop();
            // The icon is hidden before exiting so it does not stay behind in the tray.
            if (ni != null)
                ni.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// Shows the main window, building it again if it was closed.
        /// </summary>
        public static void ShowMain()
        {
            // A closed main form is disposed, so it is rebuilt rather than reused.
            if (LastForm == null || LastForm.Form.IsDisposed)
            {
                _program.ShowMainForm();
                return;
            }
            LastForm.Visible = true;
            LastForm.WindowState = FormWindowState.Normal;
            LastForm.Activate();
        }

        protected void ni_DoubleClick(object sender, EventArgs e)
        {
            ShowMain();
        }

        protected void PaidVersion(object sender, EventArgs e)
        {
            _program.OpenPaidSite();
        }

        protected void Packzoola(object sender, EventArgs e)
        {
            SharedUtils.OpenSisterSite();
        }

        protected void Quit(object sender, EventArgs e)
        {
            ExitProgram();
        }

        /// <summary>
        /// A balloon about updates found leads to the results; any other shows the window.
        /// </summary>
        protected void ni_BalloonTipClicked(object sender, EventArgs e)
        {
            // The Warning icon marks a balloon about updates found.
            if (ni.BalloonTipIcon == ToolTipIcon.Warning)
                _program.NavigateToResults();
            else
                ShowMain();
        }

        protected void ni_BalloonTipClosed(object sender, EventArgs e)
        {
            // Keeps the icon when the tray option is on, or when no main window is visible, so the
            // user still has a way back.
            ni.Visible = SharedSettings.Current.ShouldTray || LastForm == null || !LastForm.Visible;
        }
    }
}
