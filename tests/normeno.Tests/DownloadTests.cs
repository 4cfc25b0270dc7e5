/*
 * Tests downloading, installing, restore-point prompting and the my-downloads screen through a
 * shown main form. Start sets up a member with a per-instance download folder and a chosen
 * restore-point mode. It also points XDG_OPEN_LOG and SRCLIENT_LOG at emptied temp files, so tests
 * read back which installers were opened and which restore points were made. Items builds scan
 * items from the test server's catalog entries. Download navigates to the downloading screen and
 * waits for the installs screen, and Install clicks Install and waits until every row reports its
 * installer as opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RSShared;
using Xunit;

namespace normeno.Tests
{
    public class DownloadTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the GUID gives every test its own download
        /// folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "galnotra-downloads-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The opened-installer and restore-point logs. Start empties both, so each test reads only
        /// its own lines.
        /// </summary>
        private readonly string _opened = Path.GetTempFileName(), _restorePoints = Path.GetTempFileName();
        private SharedMainForm _main;

        /// <summary>A member with the download folder of the test, no vote reminder and no completion balloon.</summary>
        private void Start(int restorePointMode = 0)
        {
            TestEnv.Start();
            TestEnv.Member();
            var settings = SharedSettings.Current;
            settings.DownloadFolder = _folder;
            // Vote reminders and messages are turned off for every download test.
            settings.ShowVoteReminder = settings.DisplayMessages = false;
            settings.RestorePointMode = restorePointMode;
            settings.Save();
            File.WriteAllText(_opened, "");
            File.WriteAllText(_restorePoints, "");
            // The assertions read these two files line by line: one line per opened installer path
            // and one per restore point.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", _opened);
            Environment.SetEnvironmentVariable("SRCLIENT_LOG", _restorePoints);
            _main = ControllerFactory.New<SharedMainForm>();
            _main.Show();
        }

        private static List<ScanItem> Items(params string[] ids)
        {
            // Size comes from the catalog's size attribute and DownloadUrl is the relative files/
            // path plus the file name. The first test compares downloaded lengths against that
            // Size.
            return ids.Select(id => TestEnv.Server.Handlers.Catalog.Item(id)).Select(x => new ScanItem
            {
                Id = (string)x.Attribute("id"), Name = (string)x.Attribute("name"), FileName = (string)x.Attribute("file"),
                DownloadUrl = "files/" + (string)x.Attribute("file"), Size = (long)x.Attribute("size")
            }).ToList();
        }

        /// <summary>Answers the restore-point dialog with the given choice and button once it shows.</summary>
        private static void AnswerRestoreDialog(int choice, bool create)
        {
            // Choice 0 with Start creates a point; choice 1 with Close saves mode 1 and creates
            // none, as the tests below check.
            TestEnv.WhenShown<FrmSystemRestore>(form =>
            {
                form.DrpOptions.SelectedIndex = choice;
                TestEnv.Click(create ? form.BtnStart : form.BtnClose);
            });
        }

        private SharedInstallsScreen Download(List<ScanItem> items, bool stop = false)
        {
            var d = ControllerFactory.New<SharedDownloadingScreen>();
            d.Items = items;
            _main.NavigateScr(d);
            // Stop is clicked right after navigation, before the downloads can finish. The screen
            // still moves on to the installs screen.
            if (stop)
                TestEnv.Click(((ScrDownloads)d.Control).BtnStop);
            TestEnv.Pump(() => _main.ActiveScr is SharedInstallsScreen);
            return (SharedInstallsScreen)_main.ActiveScr;
        }

        private void Install(SharedInstallsScreen installs)
        {
            var screen = (ScrInstalls)installs.Control;
            TestEnv.Click(screen.BtnInstall);
            // Column 2 of a row reads the installer-opened text once that row's installer has been
            // launched, so the wait ends only when every row has been launched.
            TestEnv.Pump(() => screen.LstResults.Items.Cast<ListViewItem>().All(r => r.SubItems[2].Text == RSShared.Properties.Resources.InstallerOpened));
        }

        [Fact]
        public void SelectedItemsAreDownloadedWithTheServedSizes()
        {
            Start();
            var items = Items("intel-chipset", "intel-ethernet");
            var installs = Download(items);
            foreach (var item in items)
                Assert.Equal(item.Size, new FileInfo(Path.Combine(_folder, item.FileName)).Length);
            // The installs list has one row per downloaded item.
            Assert.Equal(2, installs.Control.Controls.OfType<ListView>().Single().Items.Count);
            _main.Form.Dispose();
        }

        [Fact]
        public void StopLeavesTheRestUndone()
        {
            Start();
            var items = Items("firefox", "intel-chipset", "intel-ethernet");
            Download(items, stop: true);
            // After Stop, neither the second nor the third file exists.
            Assert.False(File.Exists(Path.Combine(_folder, items[1].FileName)));
            Assert.False(File.Exists(Path.Combine(_folder, items[2].FileName)));
            _main.Form.Dispose();
        }

        [Fact]
        public void InstallAlwaysMakesRestorePointThenOpensEachInstaller()
        {
            Start(restorePointMode: 0);
            var items = Items("intel-chipset", "intel-ethernet");
            var installs = Download(items);
            // Registered before Install so it catches the dialog that Install's click opens.
            AnswerRestoreDialog(0, create: true);
            Install(installs);
            // A single restore point is made for the run, while both installers are opened in
            // download order.
            Assert.Equal(new[] { "100 GalnoTra" }, File.ReadAllLines(_restorePoints));
            Assert.Equal(items.Select(i => Path.Combine(_folder, i.FileName)), File.ReadAllLines(_opened));
            _main.Form.Dispose();
        }

        [Fact]
        public void InstallNeverSkipsRestorePoint()
        {
            // Mode 2 installs without the dialog and without a restore point.
            Start(restorePointMode: 2);
            Install(Download(Items("intel-chipset")));
            Assert.Empty(File.ReadAllLines(_restorePoints));
            Assert.Single(File.ReadAllLines(_opened));
            _main.Form.Dispose();
        }

        [Fact]
        public void ReminderOffInstallsWithoutAsking()
        {
            Start(restorePointMode: 0);
            // With the reminder off, mode 0 neither asks nor makes a point.
            SharedSettings.Current.RestoreReminder = false;
            Install(Download(Items("intel-chipset")));
            Assert.Empty(File.ReadAllLines(_restorePoints));
            Assert.Single(File.ReadAllLines(_opened));
            _main.Form.Dispose();
        }

        [Fact]
        public void NotThisSessionIsSavedAndStopsAsking()
        {
            Start(restorePointMode: 0);
            var installs = Download(Items("intel-chipset"));
            AnswerRestoreDialog(1, create: false);
            Install(installs);
            // After reloading, the saved mode is 1, no point was made, and ShouldAsk reports that
            // the dialog won't be raised again.
            SharedSettings.Current = null;
            Assert.Equal(1, SharedSettings.Current.RestorePointMode);
            Assert.Empty(File.ReadAllLines(_restorePoints));
            Assert.False(SharedSystemRestore.ShouldAsk);
            _main.Form.Dispose();
        }

        [Fact]
        public void MyDownloadsDeletesAFileAndRemovesOldOnes()
        {
            Start();
            var settings = SharedSettings.Current;
            settings.DeleteDownloads = true;
            // With a 7-day limit, old.exe is backdated 10 days so it falls past the limit, while
            // kept.exe, written now, stays inside it.
            settings.DeleteDownloadsDays = 7;
            settings.Save();
            Directory.CreateDirectory(_folder);
            string kept = Path.Combine(_folder, "kept.exe"), old = Path.Combine(_folder, "old.exe");
            File.WriteAllText(kept, "x");
            File.WriteAllText(old, "x");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-10));
            var screen = ControllerFactory.New<SharedDownloadsScreen>();
            _main.NavigateScr(screen);
            var list = ((ScrMyDownloads)screen.Control).LstDownloads;
            // Opening the screen has already removed the old file, leaving one row.
            Assert.False(File.Exists(old));
            Assert.Single(list.Items);
            list.Items[0].Selected = true;
            ((ScrMyDownloads)screen.Control).MiDelete.PerformClick();
            Assert.False(File.Exists(kept));
            Assert.Empty(list.Items);
            _main.Form.Dispose();
        }
    }
}
