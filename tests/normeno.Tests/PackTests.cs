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
        /// Acts on the dialog of type T as soon as it is shown (modal dialogs block the test).
        /// </summary>
        static void When<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static void Raise(object control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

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
            foreach (var name in packs)
                Pack.Add(name, ThreeItems());
            main = ControllerFactory.New<SharedMainForm>();
            main.Show();
            main.NavigateScr(ControllerFactory.New<SharedBackupsScreen>());
            Application.DoEvents();
            return (ScrMyPacks)main.ActiveScr.Control;
        }

        [Fact]
        public void CreatedPackIsListed()
        {
            SharedMainForm main;
            var screen = Backups(out main);
            When<FrmCreatePack>(f => { f.TxtName.Text = "Office PC"; f.TxtDescription.Text = "Work machine"; f.BtnCreate.PerformClick(); });
            Raise(screen.BtnCreatePack, "OnClick", EventArgs.Empty);

            var row = screen.LstResults.Items.Cast<ListViewItem>().Single();
            Assert.Equal("Office PC", row.SubItems[1].Text);
            Assert.Equal("Work machine", row.SubItems[2].Text);
            main.Form.Dispose();
        }

        [Fact]
        public void AddToPackAddsItemsToChosenPackAndSaysSo()
        {
            TestEnv.Start();
            TestEnv.Member();
            Pack.Create("Office PC", "");
            var add = ControllerFactory.New<SharedAddToBackup>();
            add.Items = ThreeItems();
            string said = null;
            When<FrmAddToPack>(f => f.AddToBackup.PerformClick());
            When<FrmPackAdded>(f => { said = f.LblMessage.Text + "\n" + f.LblItems.Text; f.BtnOK.PerformClick(); });
            add.ShowDialog();

            Assert.Equal(new[] { "Realtek Audio", "Intel Graphics", "7-Zip" }, Pack.List().Single().Items.Select(i => i.Name));
            Assert.Contains("3 item(s) added to the pack \"Office PC\"", said);
            Assert.Contains("7-Zip", said);
        }

        [Fact]
        public void PackOpensInPackModeWithItsItems()
        {
            SharedMainForm main;
            var screen = Backups(out main, "Office PC");
            var name = screen.LstResults.Items[0].SubItems[1].Bounds;
            Raise(screen.LstResults, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, name.X + 5, name.Y + 5, 0));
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
            When<FrmCreatePack>(f => { f.TxtName.Text = "  "; f.BtnCreate.PerformClick(); f.BtnCancel.PerformClick(); });
            Raise(screen.BtnCreatePack, "OnClick", EventArgs.Empty);

            Assert.Equal(new[] { Resources.PackNameRequired }, TestEnv.Messages);
            Assert.Empty(screen.LstResults.Items);
            main.Form.Dispose();
        }

        [Fact]
        public void SecondPackOfSameNameTellsServiceRefusal()
        {
            SharedMainForm main;
            var screen = Backups(out main, "Office PC");
            When<FrmCreatePack>(f => { f.TxtName.Text = "Office PC"; f.BtnCreate.PerformClick(); f.BtnCancel.PerformClick(); });
            Raise(screen.BtnCreatePack, "OnClick", EventArgs.Empty);

            Assert.Equal(new[] { "You already have a pack named \"Office PC\"." }, TestEnv.Messages);
            Assert.Single(screen.LstResults.Items);
            main.Form.Dispose();
        }
    }
}
