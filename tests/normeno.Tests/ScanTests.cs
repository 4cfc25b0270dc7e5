/*
 * Tests of scanning: the tests write an inventory of programs and drivers into the registry, scan
 * it against the service TestEnv starts, and check what the post-results, results and start
 * screens show. Further tests cover the scheduled autoscan, its tray balloons and downloads, and
 * an unreachable service. WriteInventory first deletes the uninstall and class keys, so each scan
 * sees only the entries written here. Tests that change Service.BaseUrl or the tray icon restore
 * them, because test parallelization is off and these static values stay set for the tests that
 * run next.
 */
using System;
using System.Collections.Generic;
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
    public class ScanTests
    {
        static ScanTests()
        {
            // The emulated HKLM of this HOME, not the machine-wide one the other runs share.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "machine"));
        }

        /// <summary>
        /// Five entries: two out of date (one critical), two up to date, one unknown to the catalog.
        /// </summary>
        private static void WriteInventory()
        {
            // Programs are written under both roots, so both are cleared; with false,
            // DeleteSubKeyTree does not throw when the key is absent.
            foreach (var root in new[] { Registry.LocalMachine, Registry.CurrentUser })
                root.DeleteSubKeyTree(Inventory.UninstallKey, false);
            // Driver entries are written only under HKLM.
            Registry.LocalMachine.DeleteSubKeyTree(Inventory.ClassKey, false);
            WriteProgram(Registry.LocalMachine, "firefox", "Mozilla Firefox 115.0 (x64)", "115.0");
            WriteProgram(Registry.CurrentUser, "7zip", "7-Zip 23.01", "23.01");
            WriteProgram(Registry.CurrentUser, "vlc", "VLC media player", "3.0.21");
            WriteProgram(Registry.LocalMachine, "mytool", "My Own Tool", "1.0");
            // A driver is a numbered subkey under a class key, holding DriverDesc, DriverVersion
            // and ProviderName.
            using (var key = Registry.LocalMachine.CreateSubKey(Inventory.ClassKey + @"\{4d36e96c-e325-11ce-bfc1-08002be10318}\0000"))
            {
                key.SetValue("DriverDesc", "Realtek High Definition Audio");
                key.SetValue("DriverVersion", "6.0.9600.1");
                key.SetValue("ProviderName", "Realtek");
            }
        }

        private static void WriteProgram(RegistryKey root, string id, string name, string version)
        {
            // One subkey per id under the root's uninstall key, holding DisplayName and
            // DisplayVersion.
            using (var key = root.CreateSubKey(Inventory.UninstallKey + "\\" + id))
            {
                key.SetValue("DisplayName", name);
                key.SetValue("DisplayVersion", version);
            }
        }

        [Fact]
        public void ScanOfRegistryShowsCountsOnPostResults()
        {
            TestEnv.Start();
            WriteInventory();
            // Two more drivers: a critical one and one unknown to the catalog.
            foreach (var driver in new[] { new[] { "0001", "Intel(R) Chipset Device", "10.1.1.1" }, new[] { "0002", "Acme Sensor", "1.0" } })
                using (var key = Registry.LocalMachine.CreateSubKey(Inventory.ClassKey + @"\{4d36e97d-e325-11ce-bfc1-08002be10318}\" + driver[0]))
                {
                    key.SetValue("DriverDesc", driver[1]);
                    key.SetValue("DriverVersion", driver[2]);
                }
            var main = ControllerFactory.New<SharedMainForm>();
            main.Show();
            // A new user's main window starts the scan on its own and moves to post results once
            // it ends; Pump waits up to 20 s.
            TestEnv.Pump(() => main.ActiveScr is SharedPostResults);
            var post = (IPostResults)main.ActiveScr.Control;
            // 7 scanned = 4 programs + 3 drivers; the known ones split into 2 up to date, 1
            // functional and 2 critical, and the other 2 are unknown.
            Assert.Equal(new[] { "7", "2", "1", "2" }, new[] { post.LblScannedCount.Text, post.LblUpToDateCount.Text, post.LblFunctionalCount.Text, post.LblCriticalCount.Text });
            Assert.Equal("3", post.LblTotalDriversCount.Text);
            Assert.Equal("4", post.LblTotalSoftwareCount.Text);
            // The shares are of the five known items, in the labels and the bars alike; the unknown
            // program and driver are not up to date in the software and drivers bars.
            Assert.Equal(new[] { "40%", "20%", "40%" }, new[] { post.LblPercentGreen.Text, post.LblPercentOrange.Text, post.LblPercentRed.Text });
            Assert.Equal(new[] { 40f, 20f, 40f }, post.PanelResultsBar.ColumnStyles.Cast<ColumnStyle>().Select(c => c.Width));
            // Every software column is compared with 100/3 to 3 decimal places, since a third has
            // no exact float value.
            Assert.All(post.PanelSoftwareBar.ColumnStyles.Cast<ColumnStyle>(), c => Assert.Equal(100f / 3, c.Width, 3));
            Assert.Equal(new[] { 50f, 50f }, post.PanelDriversBar.ColumnStyles.Cast<ColumnStyle>().Select(c => c.Width));
            // The scan has saved its results, and Load reads them back from the results file.
            var results = ScanResults.Load();
            Assert.Equal(ItemStatus.Critical, results.Items.Single(i => i.Name.StartsWith("Mozilla")).Status);
            Assert.Equal(ItemStatus.Unknown, results.Items.Single(i => i.Name == "My Own Tool").Status);
            // Catalog programs absent from the inventory appear as Missing.
            Assert.Equal(new[] { "LibreOffice", "Notepad++" }, results.Items.Where(i => i.Status == ItemStatus.Missing).Select(i => i.Name));
            // Three counted: the two out-of-date inventory items plus the critical chipset driver
            // added here.
            Assert.Equal(3, SharedSettings.Current.ItemsFound);
            main.Form.Dispose();
        }

        [Fact]
        public void ResultsListIsSortedFilteredAndCheckedFromItsHeader()
        {
            TestEnv.Start();
            // Results are saved directly, with no scan, so the screen loads exactly these five.
            new ScanResults
            {
                Items = new List<ScanItem>
                {
                    new ScanItem { Name = "Drv A", Type = ItemType.Driver, Status = ItemStatus.UpToDate },
                    new ScanItem { Name = "Soft D", Type = ItemType.Software, Status = ItemStatus.UpToDate },
                    new ScanItem { Name = "Soft C", Type = ItemType.Software, Status = ItemStatus.Functional },
                    new ScanItem { Name = "Miss E", Type = ItemType.Software, Status = ItemStatus.Missing },
                    new ScanItem { Name = "Drv B", Type = ItemType.Driver, Status = ItemStatus.Critical },
                }
            }.Save();
            var screen = (IResultsScreen)TestEnv.Host(ControllerFactory.New<SharedResultsScreen>()).Control;
            Func<string> names = () => string.Join(",", screen.LstResults.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // The default order puts drivers first and the missing item last, with the
            // not-up-to-date item of each type before the up-to-date one.
            Assert.Equal("Drv B,Drv A,Soft C,Soft D,Miss E", names());
            // The check-box column's header unchecks all, then checks all, its image showing which.
            var list = screen.LstResults;
            // Clicks column 0's header by calling the protected OnColumnClick, since there is no
            // real mouse click in the test.
            Action click = () => typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(0) });
            Func<string> checkedNames = () => string.Join(",", list.Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => i.SubItems[1].Text));
            // Only the critical and functional items start checked.
            Assert.Equal("Drv B,Soft C", checkedNames());
            Assert.Equal("UnCheck_Items_32x16.bmp", list.Columns[0].ImageKey);
            click();
            Assert.Equal("", checkedNames());
            Assert.Equal("Check_Items_16x16.bmp", list.Columns[0].ImageKey);
            click();
            Assert.Equal(names(), checkedNames());
            Assert.Equal("UnCheck_Items_32x16.bmp", list.Columns[0].ImageKey);
            // Sort index 1 puts software before drivers; the checks made by the header click
            // survive the re-sort.
            screen.CbSort.SelectedIndex = 1;
            Assert.Equal("Soft C,Soft D,Drv B,Drv A,Miss E", names());
            Assert.Equal(names(), checkedNames());
            screen.ChkDrivers.Checked = false;
            // With drivers and the recommended (missing) item hidden, only the installed software
            // rows remain.
            screen.ChkRecommended.Checked = false;
            Assert.Equal("Soft C,Soft D", names());
            screen.LstResults.FindForm().Dispose();
        }

        [Fact]
        public void ArchivedItemIsLeftOutOfNextScan()
        {
            TestEnv.Start();
            WriteInventory();
            // The first scan saves the results that the screen then loads.
            Scanner.Scan(Inventory.Read());
            var controller = TestEnv.Host(ControllerFactory.New<SharedResultsScreen>());
            var screen = (IResultsScreen)controller.Control;
            var row = screen.LstResults.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "7-Zip 23.01");
            var at = row.SubItems[1].Bounds;
            // The screen's private handler is called directly with a right click 5 px inside the
            // row's name cell, so that miArchive acts on that row.
            typeof(SharedResultsScreen).GetMethod("SharedResultsTable_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(controller, new object[] { screen.LstResults, new MouseEventArgs(MouseButtons.Right, 1, at.X + 5, at.Y + 5, 0) });
            screen.miArchive.PerformClick();
            Assert.DoesNotContain(screen.LstResults.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "7-Zip 23.01");
            screen.LstResults.FindForm().Dispose();

            // The next scan reads the same inventory but leaves out the archived 7-Zip, and
            // ItemsFound drops from 2 to 1.
            var next = Scanner.Scan(Inventory.Read());
            Assert.DoesNotContain(next.Items, i => i.Name == "7-Zip 23.01");
            Assert.Equal(1, SharedSettings.Current.ItemsFound);
        }

        [Fact]
        public void StartScreenShowsStatusOfLastScan()
        {
            TestEnv.Start();
            WriteInventory();
            Scanner.Scan(Inventory.Read());
            var screen = (IStartScreen)TestEnv.Host(ControllerFactory.New<SharedStartScreen>()).Control;
            // Formatted with "g", so the label shows the general date and short time.
            Assert.Equal(SharedSettings.Current.LastScan.ToString("g"), screen.LblLastScan.Text);
            Assert.Equal("2", screen.LblItemsFound.Text);
            Assert.Equal("2", screen.LblUpToDateItemsFound.Text);
            Assert.Equal("2", screen.LblMissingPrograms.Text);
            // The status is critical because the inventory holds a critical program.
            Assert.Equal(Resources.StatusCritical, screen.LabelStatus.Text);
            screen.LblLicense.FindForm().Dispose();
        }

        [Fact]
        public void AutoscanAtItsTimeTellsUpdatesFound()
        {
            TestEnv.Start();
            WriteInventory();
            // Creates the tray icon, SharedProgram.ni, whose balloon text and icon are checked
            // below.
            SharedProgram._program.CreateNotifyIcon();
            var settings = SharedSettings.Current;
            settings.AutoScan = true;
            settings.AutoScanTime = DateTime.Today.AddHours(10);
            // At 9:00, before the 10:00 autoscan time, no scan runs, so LastScan keeps its initial
            // MinValue.
            SharedScheduled.Check(DateTime.Today.AddHours(9));
            Assert.Equal(DateTime.MinValue, SharedSettings.Current.LastScan);

            // Cleared so that Pump can tell when a new balloon has been set.
            SharedProgram.ni.BalloonTipText = "";
            SharedScheduled.Check(DateTime.Today.AddHours(10).AddMinutes(1));
            TestEnv.Pump(() => SharedProgram.ni.BalloonTipText != "");
            // Two out-of-date items give two updates, shown with a warning icon.
            Assert.Equal(string.Format(Resources.NumberUpdatesAvailable1, 2), SharedProgram.ni.BalloonTipText);
            Assert.Equal(ToolTipIcon.Warning, SharedProgram.ni.BalloonTipIcon);

            // Clicked with no main window yet, the balloon opens one, which a second click brings back.
            SharedProgram.LastForm = null;
            // The private handler is invoked twice; Assert.Single then checks that the second
            // click did not open another FrmMain.
            var click = typeof(SharedProgram).GetMethod("ni_BalloonTipClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(SharedProgram._program, new object[] { null, EventArgs.Empty });
            click.Invoke(SharedProgram._program, new object[] { null, EventArgs.Empty });
            var main = Assert.Single(Application.OpenForms.OfType<FrmMain>());
            Assert.Same(main, SharedProgram.LastForm.Form);
            // The new window starts a scan for this non-member; it is waited out before the form
            // is disposed.
            TestEnv.Pump(() => !(SharedProgram.LastForm.ActiveScr is SharedScanningScreen));
            main.Dispose();

            // An unreachable service is told once for the time that fell due, not at each check after it.
            var url = Service.BaseUrl;
            // Nothing is expected to answer on port 1, so the service cannot be reached.
            Service.BaseUrl = "http://localhost:1/";
            try
            {
                SharedProgram.ni.BalloonTipText = "";
                // Two days later the 10:00 time falls due again, and the failed scan sets an error
                // balloon.
                SharedScheduled.Check(DateTime.Today.AddDays(2).AddHours(10).AddMinutes(1));
                TestEnv.Pump(() => SharedProgram.ni.BalloonTipText != "");
                Assert.Equal(ToolTipIcon.Error, SharedProgram.ni.BalloonTipIcon);
                SharedProgram.ni.BalloonTipText = "";
                SharedScheduled.Check(DateTime.Today.AddDays(2).AddHours(10).AddMinutes(2));
                // Pumps messages for a full second, during which the check one minute later must
                // not set the balloon again.
                for (var end = DateTime.Now.AddSeconds(1); DateTime.Now < end;)
                    Application.DoEvents();
                Assert.Equal("", SharedProgram.ni.BalloonTipText);
            }
            finally
            {
                // Restored so that later tests reach the local server again.
                Service.BaseUrl = url;
            }
        }

        [Fact]
        public void AutoscanDownloadsAMembersUpdatesUnlessNotifyOnly()
        {
            TestEnv.Start();
            TestEnv.Member();
            WriteInventory();
            SharedProgram._program.CreateNotifyIcon();
            // A member's main window opens on the start screen, which the first scheduled run must
            // leave in place.
            SharedProgram._program.ShowMainForm();
            var folder = Path.Combine(Path.GetTempPath(), "galnotra-autoscan-" + Guid.NewGuid().ToString("N"));
            var settings = SharedSettings.Current;
            settings.AutoScan = true;
            settings.AutoScanTime = DateTime.Today.AddHours(10);
            settings.DownloadFolder = folder;
            settings.DisplayMessages = settings.ShowVoteReminder = false;
            // With DownloadNewUpdates at 2 the run only notifies: the window stays on the start
            // screen and the download folder is never created.
            settings.DownloadNewUpdates = 2;
            SharedProgram.ni.BalloonTipText = "";
            SharedScheduled.Check(DateTime.Today.AddHours(10).AddMinutes(1));
            TestEnv.Pump(() => SharedProgram.ni.BalloonTipText != "");
            Assert.Equal(string.Format(Resources.NumberUpdatesAvailable1, 2), SharedProgram.ni.BalloonTipText);
            Assert.IsAssignableFrom<SharedStartScreen>(SharedProgram.LastForm.ActiveScr);
            Assert.False(Directory.Exists(folder));

            settings.DownloadNewUpdates = 0;
            SharedProgram.ni.BalloonTipText = "";
            // The next day the time is due again; at 0 the run switches to the installs screen,
            // adds the download sentence to the balloon and downloads both updates.
            SharedScheduled.Check(DateTime.Today.AddDays(1).AddHours(10).AddMinutes(1));
            TestEnv.Pump(() => SharedProgram.LastForm.ActiveScr is SharedInstallsScreen);
            Assert.Equal(string.Format(Resources.NumberUpdatesAvailable1, 2) + " " + string.Format(Resources.WillDownloadTheseUpdatesAutomatically, Resources.GalnoTra),
                SharedProgram.ni.BalloonTipText);
            // One file for each of the two updates.
            Assert.Equal(2, Directory.GetFiles(folder).Length);
            SharedProgram.LastForm.Form.Dispose();
            // The next test gets a tray icon of its own, not this one with its balloons shown.
            SharedProgram.ni.Dispose();
            SharedProgram.ni = null;
        }

        [Fact]
        public void UnreachableServiceIsToldOnScanningScreen()
        {
            TestEnv.Start();
            var url = Service.BaseUrl;
            // The main window starts a scan for this non-member, which then fails against the
            // unreachable address.
            Service.BaseUrl = "http://localhost:1/";
            try
            {
                var main = ControllerFactory.New<SharedMainForm>();
                main.Show();
                TestEnv.Pump(() => TestEnv.Messages.Count > 0);
                Assert.Equal(string.Format(Resources.IsOffline, Resources.GalnoTra), TestEnv.Messages[0]);
                Assert.IsAssignableFrom<SharedScanningScreen>(main.ActiveScr);
                // The status label of the scanning screen repeats the recorded offline message.
                Assert.Equal(TestEnv.Messages[0], ((IScanningScreen)main.ActiveScr.Control).LblStatus.Text);
                main.Form.Dispose();
            }
            finally
            {
                Service.BaseUrl = url;
            }
        }
    }
}
