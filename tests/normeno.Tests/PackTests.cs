/*
 * Tests of packs, driven through the same forms a user would use: making a pack from the backups
 * screen, adding scanned items through the add-to-pack dialog, opening a pack, and the two refused
 * ways of making one. Each test starts with TestEnv.Start, which clears the settings key, results
 * file and server store, and with TestEnv.Member for the signed-in state, so no pack carries over
 * between tests. Any modal dialog is handled by a WhenShown action queued before the call that
 * opens it, because that call blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;
using Xunit;

namespace normeno.Tests
{
    public class PackTests
    {
        /// <summary>
        /// Builds a new list on each call, with Ids "i0" to "i2" in name order, all version 1.0 and
        /// Critical, so 7-Zip is always "i2".
        /// </summary>
        static List<ScanItem> ThreeItems()
        {
            return new[] { "Realtek Audio", "Intel Graphics", "7-Zip" }
                .Select((n, i) => new ScanItem { Id = "i" + i, Name = n, Version = "1.0", Status = ItemStatus.Critical }).ToList();
        }

        /// <summary>The main window showing the backups screen of a member, with the packs made first.</summary>
        static ScrMyPacks Backups(out SharedMainForm main, params string[] packs)
        {
            TestEnv.Start();
            TestEnv.Member();
            // The packs are stored before the window opens, so the backups screen lists them when
            // it first loads.
            foreach (var name in packs)
                Pack.Add(name, ThreeItems());
            main = ControllerFactory.New<SharedMainForm>();
            main.Show();
            main.NavigateScr(ControllerFactory.New<SharedBackupsScreen>());
            // Lets the navigation finish before the active screen's control is read and cast.
            Application.DoEvents();
            return (ScrMyPacks)main.ActiveScr.Control;
        }

        [Fact]
        public void CreatedPackIsListed()
        {
            SharedMainForm main;
            var screen = Backups(out main);
            // Queued before the click, since the click opens FrmCreatePack modally and only
            // returns once this action has closed it.
            TestEnv.WhenShown<FrmCreatePack>(f => { f.TxtName.Text = "Office PC"; f.TxtDescription.Text = "Work machine"; f.BtnCreate.PerformClick(); });
            TestEnv.Click(screen.BtnCreatePack);

            // Single fails on none or on more than one row; sub-items 1 and 2 hold the pack's name
            // and description.
            var row = screen.LstResults.Items.Cast<ListViewItem>().Single();
            Assert.Equal("Office PC", row.SubItems[1].Text);
            Assert.Equal("Work machine", row.SubItems[2].Text);
            // Disposed so that no visible form is left for a later test's WhenShown or OpenForms
            // search to find.
            main.Form.Dispose();
        }

        /// <summary>Adds the three items, and any more given, through the add-to-pack dialog to the pack it offers first; returns what the notice said.</summary>
        static string AddThreeItemsToChosenPack(params ScanItem[] more)
        {
            var add = ControllerFactory.New<SharedAddToBackup>();
            add.Items = ThreeItems().Concat(more).ToList();
            string said = null;
            // Both actions poll while ShowDialog runs its modal loop: the first presses
            // AddToBackup, which brings up FrmPackAdded, and the second reads its two labels and
            // closes it.
            TestEnv.WhenShown<FrmAddToPack>(f => f.AddToBackup.PerformClick());
            TestEnv.WhenShown<FrmPackAdded>(f => { said = f.LblMessage.Text + "\n" + f.LblItems.Text; f.BtnOK.PerformClick(); });
            add.ShowDialog();
            // Stays null if the notice never appears within WhenShown's 10 s.
            return said;
        }

        [Fact]
        public void AddToPackAddsItemsToChosenPackAndSaysSo()
        {
            TestEnv.Start();
            TestEnv.Member();
            Pack.Create("Office PC", "");
            var said = AddThreeItemsToChosenPack();

            Assert.Equal(new[] { "Realtek Audio", "Intel Graphics", "7-Zip" }, Pack.List().Single().Items.Select(i => i.Name));
            Assert.Contains("3 item(s) added to the pack \"Office PC\"", said);
            Assert.Contains("7-Zip", said);
        }

        [Fact]
        public void AddToPackCountsOnlyItemsNotAlreadyInIt()
        {
            TestEnv.Start();
            TestEnv.Member();
            // The pack starts with only Realtek Audio ("i0"), so only Intel Graphics and 7-Zip are
            // new to it.
            Pack.Add("Office PC", ThreeItems().Take(1).ToList());
            // A second 7-Zip of the same catalog id is not kept, nor counted.
            var said = AddThreeItemsToChosenPack(new ScanItem { Id = "i2", Name = "7-Zip", Version = "0.9", Status = ItemStatus.Critical });

            // Three items: Realtek Audio already there, plus Intel Graphics and 7-Zip; the extra
            // 7-Zip with the same Id "i2" is dropped.
            Assert.Equal(3, Pack.List().Single().Items.Count);
            // LblItems joins names with Environment.NewLine, while the helper puts "\n" between
            // the two labels.
            Assert.Equal("2 item(s) added to the pack \"Office PC\":\nIntel Graphics" + Environment.NewLine + "7-Zip", said);
        }

        [Fact]
        public void PackOpensInPackModeWithItsItems()
        {
            SharedMainForm main;
            var screen = Backups(out main, "Office PC");
            // Bounds of the name cell in the first row, which is the only pack here.
            var name = screen.LstResults.Items[0].SubItems[1].Bounds;
            // The protected OnMouseDown is called through reflection with a left click 5 px inside
            // that cell.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen.LstResults, new object[] { new MouseEventArgs(MouseButtons.Left, 1, name.X + 5, name.Y + 5, 0) });
            Application.DoEvents();

            var results = Assert.IsAssignableFrom<SharedResultsScreen>(main.ActiveScr);
            Assert.Equal("Office PC", results.PackName);
            Assert.Equal(3, results.PackItems.Count);
            main.Form.Dispose();
        }

        [Fact]
        public void PackWithoutNameIsNotCreated()
        {
            SharedMainForm main;
            var screen = Backups(out main);
            // A name of spaces alone is refused by Create, which leaves the dialog open; Cancel
            // then closes it.
            TestEnv.WhenShown<FrmCreatePack>(f => { f.TxtName.Text = "  "; f.BtnCreate.PerformClick(); f.BtnCancel.PerformClick(); });
            TestEnv.Click(screen.BtnCreatePack);

            // TestEnv records the message instead of showing it, and it must be the only one.
            Assert.Equal(new[] { Resources.PackNameRequired }, TestEnv.Messages);
            Assert.Empty(screen.LstResults.Items);
            main.Form.Dispose();
        }

        [Fact]
        public void SecondPackOfSameNameTellsServiceRefusal()
        {
            SharedMainForm main;
            var screen = Backups(out main, "Office PC");
            // The pack made by Backups already has this name, so the service refuses it; the
            // expected text is that refusal, not a resource string.
            TestEnv.WhenShown<FrmCreatePack>(f => { f.TxtName.Text = "Office PC"; f.BtnCreate.PerformClick(); f.BtnCancel.PerformClick(); });
            TestEnv.Click(screen.BtnCreatePack);

            Assert.Equal(new[] { "You already have a pack named \"Office PC\"." }, TestEnv.Messages);
            Assert.Single(screen.LstResults.Items);
            main.Form.Dispose();
        }
    }
}
