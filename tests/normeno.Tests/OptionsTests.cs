/*
 * Exercises the options screen, the language and diagnostics dialogs, the auto-update check, and
 * the tray behaviour on closing. ShowMain starts the main form through SharedProgram as a member
 * and returns SharedProgram.LastForm. OpenOptions navigates that form to a new options screen and
 * pumps messages once before returning the control's interface. Values are set on the controls,
 * applied with Apply or OK, and read back after SharedSettings.Current is cleared. Update
 * overrides RSAutoUpdate's version, program folder and restart, so a check runs against the test
 * service inside a temp folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RSShared;
using RSShared.Properties;
using Xunit;

namespace normeno.Tests
{
    public class OptionsTests
    {
        static IOptionsScreen OpenOptions(SharedMainForm main)
        {
            main.NavigateScr(ControllerFactory.New<SharedOptionsScreen>());
            // One pass of the message loop lets the new screen finish loading before its controls
            // are used.
            Application.DoEvents();
            return (IOptionsScreen)main.ActiveScr.Control;
        }

        static SharedMainForm ShowMain()
        {
            TestEnv.Start();
            TestEnv.Member(); // the start screen; a new user's first screen scans
            // The main form is opened through the program object, and the shown form is then read
            // back from LastForm.
            SharedProgram._program.ShowMainForm();
            Application.DoEvents();
            return SharedProgram.LastForm;
        }

        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            var main = ShowMain();
            var o = OpenOptions(main);
            Assert.True(o.PanelDownloads.Visible);
            o.TxtDownloadDirectory.Text = "/tmp/my downloads";
            o.RdbDeleteDownloads.Checked = true;
            o.NudDays.Value = 7;
            o.ChkTray.Checked = false;
            o.ChkAutoscan.Checked = true;
            o.NudAutoscanHour.Value = 9;
            o.NudAutoscanMinute.Value = 30;
            // Index 1 of the AM/PM box is PM, so 9:30 is saved as 21:30, as the time-of-day
            // assertion below shows.
            o.CbAutoscanAMPM.SelectedIndex = 1;
            o.RdbDNU3.Checked = true;
            TestEnv.Click(o.BtnApply);

            SharedSettings.Current = null;
            var s = SharedSettings.Current;
            Assert.Equal("/tmp/my downloads", s.DownloadFolder);
            Assert.Equal(7, s.DeleteDownloadsDays);
            Assert.False(s.ShouldTray);
            Assert.True(s.AutoScan);
            Assert.Equal(new TimeSpan(21, 30, 0), s.AutoScanTime.TimeOfDay);
            // The third download-new-updates radio button maps to the stored value 2.
            Assert.Equal(2, s.DownloadNewUpdates);

            // Reopening shows the saved values: hour 9 with PM, and the chosen radio button keeps
            // the hour field enabled.
            o = OpenOptions(main);
            Assert.Equal(7, o.NudDays.Value);
            Assert.Equal(9, o.NudAutoscanHour.Value);
            Assert.Equal("PM", o.CbAutoscanAMPM.Text);
            Assert.True(o.RdbDNU3.Checked && o.NudAutoscanHour.Enabled);
            // A member sees OK and not Upgrade.
            Assert.True(o.BtnOk.Visible && !o.BtnUpgrade.Visible);
            o.NudDays.Value = 5;
            // OK saves the new day count and returns to the start screen.
            TestEnv.Click(o.BtnOk);
            Assert.IsAssignableFrom<SharedStartScreen>(main.ActiveScr);
            Assert.Equal(5, SharedSettings.Current.DeleteDownloadsDays);

            SharedSettings.Current.Authenticated = false;
            o = OpenOptions(main);
            // The membership label reacts to mouse-down, which is raised through
            // Control.OnMouseDown by reflection. For a non-member, only Upgrade remains visible.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(o.LabelMembership, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(o.BtnUpgrade.Visible && !o.BtnOk.Visible && !o.BtnApply.Visible && !o.BtnCancel.Visible);
            main.Form.Dispose();
        }

        [Fact]
        public void CancelDiscardsAndSectionLabelsSwitchPanels()
        {
            var main = ShowMain();
            var o = OpenOptions(main);
            o.ChkAutoscan.Checked = false;
            // Unchecking auto-scan disables its hour field at once, before anything is applied.
            Assert.False(o.NudAutoscanHour.Enabled);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(o.LabelAutoscan, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(o.PanelAutoscan.Visible && !o.PanelDownloads.Visible);
            o.NudDays.Value = 3;
            TestEnv.Click(o.BtnCancel);
            Assert.IsAssignableFrom<SharedStartScreen>(main.ActiveScr);
            SharedSettings.Current = null;
            // Cancel discarded the change to 3, so the reloaded day count is still 30.
            Assert.Equal(30, SharedSettings.Current.DeleteDownloadsDays);
            main.Form.Dispose();
        }

        [Fact]
        public void RunOnStartUpWritesAndRemovesTheRunEntry()
        {
            var main = ShowMain();
            // The per-user Run key. The entry's value name is the program-name resource.
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            var o = OpenOptions(main);
            o.CheckBoxLoadOnStartUp.Checked = true;
            TestEnv.Click(o.BtnApply);
            using (var key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal("\"" + Application.ExecutablePath + "\"", key.GetValue(Resources.GalnoTra));
            o.CheckBoxLoadOnStartUp.Checked = false;
            TestEnv.Click(o.BtnOk);
            using (var key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue(Resources.GalnoTra));
            main.Form.Dispose();
        }

        [Fact]
        public void LanguageChosenRelabelsMainWindowAndTray()
        {
            var main = ShowMain();
            SharedProgram._program.CreateNotifyIcon();
            main.Form.Text = "x";
            // The title and the first tray item are set to x, so the assertions prove that
            // choosing a language relabels both.
            SharedProgram.MinimizedMenu.MenuItems[0].Text = "x";
            TestEnv.WhenShown<IChooseLanguageForm>(f => TestEnv.Click(f.BtnOk));
            TestEnv.Click(OpenOptions(main).BtnLanguage);
            Assert.Equal("en", SharedSettings.Current.Language);
            // Both the saved language and the current UI culture switch to en.
            Assert.Equal("en", CultureInfo.CurrentUICulture.Name);
            Assert.Equal(Resources.GalnoTra2010, main.Form.Text);
            Assert.Equal(Resources.Show, SharedProgram.MinimizedMenu.MenuItems[0].Text);
            main.Form.Dispose();
        }

        [Fact]
        public void DiagnosticsFileReachesTheService()
        {
            var main = ShowMain();
            SharedSettings.Current.DownloadFolder = "/tmp/dl";
            SharedSettings.Current.Save();
            TestEnv.WhenShown<ISharedDiagnosticsForm>(f => { TestEnv.Click(f.BtnStart); TestEnv.Click(f.BtnClose); });
            TestEnv.Click(OpenOptions(main).BtnDiagnostics);
            // Exactly one diagnostics file is expected in the store, and it carries settings as
            // name=value lines.
            var sent = Directory.GetFiles(TestEnv.StoreDir, "diagnostics-*").Single();
            Assert.Contains("DownloadFolder=/tmp/dl", File.ReadAllText(sent));
            Assert.Equal(string.Format(Resources.DiagnosticsSent, Resources.GalnoTra), TestEnv.Messages.Single());
            main.Form.Dispose();
        }

        /// <summary>
        /// Test double for RSAutoUpdate. It reports a chosen version, uses a fresh temp folder as
        /// the program folder, records Restart instead of restarting, and counts how often its form
        /// loads.
        /// </summary>
        class Update : RSAutoUpdate
        {
            public Version Version;
            public bool Restarted;
            public int Shown;
            /// <summary>
            /// The folder is created when the instance is made, so every test starts with an empty
            /// one.
            /// </summary>
            public string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "galnotra-update-" + Guid.NewGuid())).FullName;
            public Update() { Form.Load += (s, e) => Shown++; }
            protected override Version AssemblyVersion { get { return Version; } }
            protected override string ProgramFolder { get { return Folder; } }
            protected override void Restart() { Restarted = true; }
        }

        [Fact]
        public void UpdateFoundDownloadsItsFilesAndRestarts()
        {
            TestEnv.Start();
            // Version 0.9 is older than what the service offers. The check shows the dialog once,
            // writes the update files into Folder, and calls Restart.
            var u = new Update { Version = new Version(0, 9) };
            u.Check();
            Assert.Equal(1, u.Shown);
            Assert.True(u.Restarted);
            Assert.Contains("whatsnew.txt", File.ReadAllText(Path.Combine(u.Folder, "whatsnew.txt")));
            Assert.True(File.Exists(Path.Combine(u.Folder, "normeno.update.dat")));
        }

        [Fact]
        public void NoNewerVersionOrOfflineShowsNoDialog()
        {
            TestEnv.Start();
            var u = new Update { Version = new Version(1, 0, 0, 0) };
            // A current version finds nothing newer to install.
            u.Check();
            var url = Service.BaseUrl;
            // Port 1 on localhost can't be reached, so the second check covers the offline case.
            // The finally block restores BaseUrl so later tests reach the service.
            Service.BaseUrl = "http://localhost:1/";
            try { u.Version = new Version(0, 9); u.Check(); }
            finally { Service.BaseUrl = url; }
            Assert.Equal(0, u.Shown);
            Assert.False(u.Restarted);
            // Neither check showed the dialog, restarted, or wrote a file.
            Assert.Empty(Directory.GetFiles(u.Folder));
        }

        [Fact]
        public void ClosingWithTrayOptionHidesTheWindowAndShowBringsItBack()
        {
            var main = ShowMain();
            SharedProgram._program.CreateNotifyIcon();
            // With the tray option on, closing hides the window and shows the tray icon. The first
            // tray menu item brings the window back.
            main.Form.Close();
            Application.DoEvents();
            Assert.False(main.Visible);
            Assert.True(SharedProgram.ni.Visible);
            SharedProgram.MinimizedMenu.MenuItems[0].PerformClick();
            Assert.True(main.Visible);

            SharedSettings.Current.ShouldTray = false;
            // With the tray option off, closing asks to shut down. The preset No answer keeps the
            // window open, and the shutdown prompt is the only message.
            TestEnv.Answer = DialogResult.No;
            main.Form.Close();
            Assert.True(main.Visible);
            Assert.Equal(string.Format(Resources.Shutdown0, Resources.GalnoTra2010), TestEnv.Messages.Single());
            main.Form.Dispose();
        }
    }
}
