/*
 * Covers the free and member paths: the register dialog raised before downloading, the log-in and
 * forgotten-key dialogs, the nonpaid download screen, and logging out. Scan saves three scan
 * results and returns the first two as the items to download. ShowNonpaid hosts the nonpaid
 * controller and returns its control through INonpaidDownload, so its panels, labels and buttons
 * can be checked. Refusals are checked through TestEnv.Messages. Persisted state is checked after
 * SharedSettings.Current is cleared so it is read again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RSShared;
using Xunit;

namespace normeno.Tests
{
    public class MembershipTests
    {
        /// <summary>
        /// Reflection flags that reach both private and public instance members of the results
        /// screen.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static List<ScanItem> Scan()
        {
            var results = new ScanResults();
            results.Items.Add(new ScanItem { Id = "nvidia-display", Name = "NVIDIA GeForce Display Driver", Vendor = "NVIDIA", Type = ItemType.Driver, LatestVersion = "31.0.15.5222", Status = ItemStatus.Critical });
            results.Items.Add(new ScanItem { Id = "firefox", Name = "Mozilla Firefox", Vendor = "Mozilla", Type = ItemType.Software, LatestVersion = "128.0.3", Status = ItemStatus.Functional });
            results.Items.Add(new ScanItem { Id = "7zip", Name = "7-Zip", Vendor = "Igor Pavlov", Type = ItemType.Software, Status = ItemStatus.UpToDate });
            results.Save();
            // The first two items are a critical driver and an out-of-date program. The third, up
            // to date, stays only in the saved results; the nonpaid screen shows 3 scanned against
            // 2 items passed in.
            return results.Items.Take(2).ToList();
        }

        private static SharedNonpaidDownload ShowNonpaid(List<ScanItem> items, out INonpaidDownload screen)
        {
            var n = ControllerFactory.New<SharedNonpaidDownload>();
            n.Items = items;
            TestEnv.Host(n);
            screen = (INonpaidDownload)n.Control;
            return n;
        }

        // The results screen is driven at its ShowRegisterWindow, as Download Selected calls it.
        private static DialogResult ShowRegisterWindow()
        {
            var results = ControllerFactory.New<SharedResultsScreen>();
            foreach (var p in new[] { "OutOfDateDriversCount", "TotalDriversCount", "OutOfDateSoftwareCount", "TotalSoftwareCount" })
                typeof(SharedResultsScreen).GetProperty(p, Any).SetValue(results, p.StartsWith("Out") ? 1 : p.Contains("Drivers") ? 4 : 9);
            return (DialogResult)results.GetType().GetMethod("ShowRegisterWindow", Any).Invoke(results, null);
        }

        [Fact]
        public void FreeDownloadGoesFromRegisterDialogToUnpaidScreen()
        {
            TestEnv.Start();
            var items = Scan();
            string counts = null;
            // Choosing the free path closes the register dialog with Cancel.
            TestEnv.WhenShown<FrmRegisterScan>(f => { counts = f.LblDrivers.Text + "|" + f.LblSoftware.Text; TestEnv.Click(f.BtnFree); });
            Assert.Equal(DialogResult.Cancel, ShowRegisterWindow());
            Assert.Equal("Drivers: 1 out of date of 4 scanned|Software: 1 out of date of 9 scanned", counts);

            var n = ShowNonpaid(items, out var screen);
            Assert.True(screen.PanelSelectVersion.Visible);
            Assert.Equal("3", screen.LblScannedCount.Text);
            Assert.Equal("1", screen.LblCriticalCount.Text);
            TestEnv.Click(screen.BtnFree);
            // Free hides the version choice and shows the results and stats panels together.
            Assert.True(screen.PanelResults.Visible && screen.PanelStats.Visible && !screen.PanelSelectVersion.Visible);
            // Column 2 holds each item's vendor, in the order the items were passed.
            Assert.Equal(new[] { "NVIDIA", "Mozilla" }, screen.LstResults.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text));
            // Each row's tooltip links to the vendor page for that item's id.
            Assert.EndsWith("pages/vendor?id=firefox", screen.LstResults.Items[1].ToolTipText);
            n.Control.FindForm().Dispose();
        }

        [Fact]
        public void MemberChoiceLogInIsRefusedAndStaysFree()
        {
            TestEnv.Start();
            TestEnv.WhenShown<FrmRegisterScan>(f =>
            {
                TestEnv.WhenShown<FrmRegisterLogin>(l =>
                {
                    l.TxtEmail.Text = "someone@example.com";
                    l.TxtKey.Text = "AAAA-BBBB-CCCC";
                    TestEnv.Click(l.BtnRegister);
                    // Close is clicked after Register because a refused log-in leaves the dialog
                    // open.
                    TestEnv.Click(l.BtnClose);
                });
                TestEnv.Click(f.LnkMember);
            });
            Assert.Equal(DialogResult.Cancel, ShowRegisterWindow());
            // The unknown email and key are refused with one message, and the saved settings stay
            // unauthenticated.
            Assert.Contains("not recognized", Assert.Single(TestEnv.Messages));
            SharedSettings.Current = null;
            Assert.False(SharedSettings.Current.Authenticated);
        }

        [Fact]
        public void EmptyEmailIsAskedForWithoutLogIn()
        {
            TestEnv.Start();
            TestEnv.WhenShown<FrmRegisterLogin>(l => { l.TxtKey.Text = "AAAA-BBBB-CCCC"; TestEnv.Click(l.BtnRegister); TestEnv.Click(l.BtnClose); });
            Assert.Equal(DialogResult.Cancel, ControllerFactory.New<SharedRegisterLogin>().ShowDialog());
            // With the email box empty, the single message asks for it and no log-in is attempted.
            Assert.Equal(RSShared.Properties.Resources.PleaseEnterEmail, Assert.Single(TestEnv.Messages));
        }

        [Fact]
        public void GoPremiumOpensPaidPageAndLogInPanel()
        {
            TestEnv.Start();
            string opened = Path.GetTempFileName();
            // The opened-URL log is a new empty temp file, so any content in it comes from this
            // test.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", opened);
            var n = ShowNonpaid(Scan(), out var screen);
            TestEnv.Click(screen.BtnPrimium);
            Assert.True(screen.PanelLogin.Visible && !screen.PanelResults.Visible);
            // The URL can be written after Click returns, so the test polls up to 50 times at 100
            // ms, about five seconds, until the log has content.
            for (int i = 0; i < 50 && new FileInfo(opened).Length == 0; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(Service.BaseUrl + "pages/paid", File.ReadAllText(opened).Trim());
            n.Control.FindForm().Dispose();
        }

        [Fact]
        public void ForgotKeyShowsRefusal()
        {
            TestEnv.Start();
            // Cancel follows OK because the dialog stays open after the refusal.
            TestEnv.WhenShown<FrmEmail>(f => { f.TxtEmail.Text = "someone@example.com"; TestEnv.Click(f.BtnOk); TestEnv.Click(f.BtnCancel); });
            Assert.Equal(DialogResult.Cancel, ControllerFactory.New<SharedForgotPassword>().ShowDialog());
            Assert.Contains("No membership was found", Assert.Single(TestEnv.Messages));
        }

        [Fact]
        public void EmailResultsSendsTheListToTheService()
        {
            TestEnv.Start();
            var n = ShowNonpaid(Scan(), out var screen);
            TestEnv.WhenShown<FrmEmail>(f => { f.TxtEmail.Text = "someone@example.com"; TestEnv.Click(f.BtnOk); });
            TestEnv.Click(screen.BtnDownloadResults);
            var sent = File.ReadAllText(TestEnv.Store("emailresults.xml"));
            Assert.Contains("email=\"someone@example.com\"", sent);
            // The stored document lists each item as name, latest version and vendor in brackets,
            // in the order given, and must match exactly.
            Assert.Equal("<sent email=\"someone@example.com\"><item>NVIDIA GeForce Display Driver 31.0.15.5222 (NVIDIA)</item><item>Mozilla Firefox 128.0.3 (Mozilla)</item></sent>", sent.Trim());
            n.Control.FindForm().Dispose();
        }

        [Fact]
        public void LogOutClearsMemberStateAndHidesNav()
        {
            TestEnv.Start();
            TestEnv.Member();
            var main = ControllerFactory.New<SharedMainForm>();
            SharedProgram.LastForm = main;
            main.Show();
            main.NavigateScr(ControllerFactory.New<SharedOptionsScreen>());
            // Messages are pumped once so the options screen is ready before its log-out link is
            // clicked.
            Application.DoEvents();
            TestEnv.Click(((IOptionsScreen)main.ActiveScr.Control).LnkLogOut);
            SharedSettings.Current = null;
            Assert.False(SharedSettings.Current.Authenticated);
            Assert.Equal("", SharedSettings.Current.Email);
            // Logging out clears the saved email and the member flag and hides the header's home
            // item.
            Assert.False(((IHeaderScreen)main.Header.Control).pHome.Visible);
            // The app lands on the scanning screen after logging out.
            Assert.IsAssignableFrom<SharedScanningScreen>(main.ActiveScr);
            // The scan goes on in the background; its end is waited for so it does not write into the next test.
            TestEnv.Pump(() => !(main.ActiveScr is SharedScanningScreen));
            main.Form.Dispose();
        }
    }
}
