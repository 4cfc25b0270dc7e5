/*
 * Lists the files in the download folder together with what the last scan knows about each, and
 * lets the user act on the selected rows. On load, when the options ask for it, files older than
 * the set number of days are deleted before any row is made. Each remaining file is matched to a
 * scan item by case-insensitive file name, and that item is kept in the row's Tag. Selected
 * gathers those Tags for the details, install and download-again actions. Delete works on the rows
 * directly, removing both the file and its row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RSShared
{
    public interface IDownloadsScreen
    {
        ListView LstDownloads { get; }
        Control BtnInstall { get; }
        ToolStripItem MiDetails { get; }
        ToolStripItem MiInstall { get; }
        ToolStripItem MiDownloadAgain { get; }
        ToolStripItem MiDelete { get; }
    }

    /// <summary>
    /// My Downloads: the files in the download folder, with the scan's details of each; install,
    /// download again, delete. Files older than the options' days go first when the options say so.
    /// </summary>
    public abstract class SharedDownloadsScreen : SharedScreen<IDownloadsScreen>
    {
        protected void ScrMyDownloads_Load(object sender, EventArgs e)
        {
            var settings = SharedSettings.Current;
            var folder = new DirectoryInfo(settings.DownloadFolder);
            // With no download folder the list stays empty, and nothing is deleted.
            if (!folder.Exists)
                return;
            var items = ScanResults.Load().Items;
            foreach (var file in folder.GetFiles())
            {
                // Age goes by last write time. With 30 days, a file last written 31 days ago is
                // deleted and gets no row. The comparison is strict, so a file written exactly at
                // the cutoff stays.
                if (settings.DeleteDownloads && file.LastWriteTime < DateTime.Now.AddDays(-settings.DeleteDownloadsDays))
                {
                    file.Delete();
                    continue;
                }
                // A file the scan doesn't know still gets a row, through a placeholder item whose
                // name and file name are both the file's own name.
                var item = items.Find(i => string.Equals(i.FileName, file.Name, StringComparison.OrdinalIgnoreCase))
                           ?? new ScanItem { Name = file.Name, FileName = file.Name };
                // The size is rounded up to whole kilobytes: 0 bytes shows "0 KB", 1 and 1024
                // bytes show "1 KB", and 1025 bytes shows "2 KB".
                _screen.LstDownloads.Items.Add(new ListViewItem(new[] { item.Name, item.LatestVersion, ((file.Length + 1023) / 1024) + " KB", file.LastWriteTime.ToShortDateString() }) { Tag = item });
            }
        }

        private List<ScanItem> Selected()
        {
            var items = new List<ScanItem>();
            foreach (ListViewItem row in _screen.LstDownloads.SelectedItems)
                items.Add((ScanItem)row.Tag);
            return items;
        }

        protected void miDetails_Click(object sender, EventArgs e)
        {
            foreach (var item in Selected())
                DownloadList.ShowDetails(_screen.LstDownloads, item);
        }

        protected void miInstall_Click(object sender, EventArgs e)
        {
            // With nothing selected, the installs screen is not opened at all.
            if (_screen.LstDownloads.SelectedItems.Count == 0)
                return;
            var i = ControllerFactory.New<SharedInstallsScreen>();
            i.Items = Selected();
            Navigate(i);
        }

        protected void miDownloadAgain_Click(object sender, EventArgs e)
        {
            if (_screen.LstDownloads.SelectedItems.Count == 0)
                return;
            var d = ControllerFactory.New<SharedDownloadingScreen>();
            // Items without a download URL are dropped silently. If every selected item lacks one,
            // the downloading screen still opens with an empty list.
            d.Items = Selected().FindAll(i => i.DownloadUrl != null);
            Navigate(d);
        }

        protected void miDelete_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in _screen.LstDownloads.SelectedItems)
            {
                // The path is built from the item's FileName, which for a placeholder item is the
                // file's own name.
                File.Delete(Path.Combine(SharedSettings.Current.DownloadFolder, ((ScanItem)row.Tag).FileName));
                row.Remove();
            }
        }
    }
}
