/*
 * Downloads a list of items one after another on a background thread, then moves to the installs
 * screen with the items that finished. Load adds one row per item and starts the thread. Download
 * writes each file into the download folder and sends every status change to the screen's thread
 * through DownloadList.Ui. The Stop button sets a flag that the thread checks between items and
 * that the download call polls while running. DownloadList holds the row building, owner drawing
 * and link handling shared with the installs list, including a table of each row's progress.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IDownloadingScreen
    {
        Control BtnStop { get; }
        ListView LstResults { get; }
    }

    /// <summary>
    /// Downloads the selected items one by one into the download folder, each row showing its
    /// progress and status; Stop ends them. Then the installs screen with what was downloaded.
    /// </summary>
    public abstract class SharedDownloadingScreen : SharedScreen<IDownloadingScreen>
    {
        /// <summary>
        /// Title of the message box that shows the service error.
        /// </summary>
        protected abstract string ClientName { get; }

        /// <summary>
        /// Set before the screen loads; each item becomes one row, in the same order.
        /// </summary>
        public List<ScanItem> Items { get; set; } = new List<ScanItem>();

        /// <summary>
        /// Written by the Stop button on the screen's thread and read by the download thread, hence
        /// volatile.
        /// </summary>
        private volatile bool _stop;
        /// <summary>
        /// The last service error message, set on the download thread and shown once in Finished.
        /// </summary>
        private volatile string _offline;
        /// <summary>
        /// Filled on the download thread and read in Finished, which the thread queues after its
        /// last addition.
        /// </summary>
        private readonly List<ScanItem> _downloaded = new List<ScanItem>();

        protected void ScrDownloads_Load(object sender, EventArgs e)
        {
            foreach (var item in Items)
                _screen.LstResults.Items.Add(DownloadList.Row(item, Resources.Waiting, 3));
            // The rows are copied into a separate list on the screen's thread, so the download
            // thread never reads the ListView's own collection.
            var rows = new List<ListViewItem>();
            foreach (ListViewItem row in _screen.LstResults.Items)
                rows.Add(row);
            // A background thread does not keep the process alive when the program exits.
            new Thread(() => Download(rows)) { IsBackground = true }.Start();
        }

        private void Download(List<ListViewItem> rows)
        {
            var folder = SharedSettings.Current.DownloadFolder;
            Directory.CreateDirectory(folder);
            foreach (var row in rows)
            {
                var item = (ScanItem)row.Tag;
                // Once Stop is pressed, every remaining row is marked Stopped without any request
                // being made.
                if (_stop)
                {
                    SetStatus(row, Resources.Stopped, -1);
                    continue;
                }
                // The last percentage sent, so the callback posts an update only when the whole
                // percent changes. For example, 1,500 of 10,000 bytes gives p = 15.
                int percent = -1;
                SetStatus(row, string.Format(Resources.DownloadingPercent, 0), 0);
                try
                {
                    // The last lambda lets the download poll the stop flag. A false result marks
                    // the row Stopped and leaves the item out of _downloaded.
                    bool done = Service.Download(item.DownloadUrl, Path.Combine(folder, item.FileName), (got, total) =>
                    {
                        // With a total of zero or less, the percentage stays at 0.
                        int p = total > 0 ? (int)(got * 100 / total) : 0;
                        if (p != percent)
                            SetStatus(row, string.Format(Resources.DownloadingPercent, percent = p), p);
                    }, () => _stop);
                    if (done)
                        _downloaded.Add(item);
                    SetStatus(row, done ? Resources.Downloaded : Resources.Stopped, -1);
                }
                catch (ServiceException ex)
                {
                    SetStatus(row, Resources.Failed, -1);
                    // A service failure marks this row Failed and is remembered, and the loop goes
                    // on with the next item.
                    _offline = ex.Message;
                }
                catch (IOException)
                {
                    // The file cannot be written, as while an earlier download of it still runs.
                    SetStatus(row, Resources.Failed, -1);
                }
            }
            // Queued after every status update, so the rows show their final status before
            // Finished runs. It is skipped if the screen is already gone.
            DownloadList.Ui(Control, Finished);
        }

        private void SetStatus(ListViewItem row, string status, int percent)
        {
            DownloadList.Ui(Control, () =>
            {
                // Column 2 is the status column, which DrawSubItem draws as a bar while a
                // percentage is stored for the row.
                row.SubItems[2].Text = status;
                DownloadList.SetPercent(row, percent);
            });
        }

        private void Finished()
        {
            // The service could not be reached: told as the scan tells it, and with nothing
            // downloaded there is nothing to install.
            if (_offline != null)
            {
                SharedMessageUtils.Show(_offline, ClientName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (_downloaded.Count == 0)
                    return;
            }
            // The tray balloon lists each downloaded name on its own line. It appears only when
            // messages are enabled and the tray icon exists.
            if (_downloaded.Count > 0 && SharedSettings.Current.DisplayMessages && SharedProgram.ni != null)
            {
                SharedProgram.ni.BalloonTipIcon = ToolTipIcon.Info;
                SharedProgram.ni.BalloonTipTitle = Resources.DownloadsReady;
                SharedProgram.ni.BalloonTipText = string.Join(Environment.NewLine, _downloaded.ConvertAll(i => i.Name));
                SharedProgram.ni.Visible = true;
                SharedProgram.ni.ShowBalloonTip(5000);
            }
            if (_downloaded.Count > 0 && SharedSettings.Current.ShowVoteReminder)
            {
                var v = ControllerFactory.New<SharedVoteReminder>();
                v.Item = _downloaded[0];
                // Only the first downloaded item is offered for a vote.
                v.ShowDialog(Control.FindForm());
            }
            var i = ControllerFactory.New<SharedInstallsScreen>();
            // The installs screen gets this same list, which is empty when every row stopped or
            // failed without a service error.
            i.Items = _downloaded;
            Navigate(i);
        }

        protected void btnStop_Click(object sender, EventArgs e)
        {
            _stop = true;
            // Disabling the button makes Stop a one-way switch. A running download ends through
            // the polled flag, and the rows after it are marked Stopped.
            _screen.BtnStop.Enabled = false;
        }

        protected void lstResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Left empty, so nothing is drawn for the whole row; DrawSubItem paints each cell itself.
        /// </summary>
        protected void lstResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        protected void lstResults_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Column 3 is the More Info link on this screen, the same column passed to Row.
            DownloadList.DrawSubItem(e, 3);
        }

        protected void lstResults_MouseDown(object sender, MouseEventArgs e)
        {
            DownloadList.ClickLink(_screen.LstResults, e.Location, 3);
        }

        protected void lstResults_MouseMove(object sender, MouseEventArgs e)
        {
            DownloadList.HoverLink(_screen.LstResults, e.Location, 3);
        }
    }

    /// <summary>
    /// What the downloading and installs lists share: rows of an item with its status, drawn with
    /// a progress bar while one is under way, and a More Info link opening the item's details.
    /// </summary>
    internal static class DownloadList
    {
        /// <summary>
        /// Progress of each row under way, keyed by the row object. A row missing from this table
        /// is drawn as plain text. SetStatus updates it on the screen's thread.
        /// </summary>
        private static readonly Dictionary<ListViewItem, int> _percent = new Dictionary<ListViewItem, int>();

        public static ListViewItem Row(ScanItem item, string status, int linkColumn)
        {
            // Five columns: image, name, status and two more, one of which becomes the More Info
            // link. With linkColumn 3 the texts are "", name, status, MoreInfo, "".
            var texts = new[] { "", item.Name, status, "", "" };
            texts[linkColumn] = Resources.MoreInfo;
            return new ListViewItem(texts) { Tag = item, ImageIndex = 1 };
        }

        /// <summary>
        /// Runs an action on the screen's thread, unless the screen is gone.
        /// </summary>
        public static void Ui(Control control, Action action)
        {
            // BeginInvoke queues the action without waiting, so the worker never blocks on the
            // screen, and queued actions run in the order they were posted.
            if (!control.IsDisposed)
                control.BeginInvoke(action);
        }

        public static void SetPercent(ListViewItem row, int percent)
        {
            // A negative percentage removes the row's entry, so the row is drawn as plain status
            // text again.
            if (percent < 0)
                _percent.Remove(row);
            else
                _percent[row] = percent;
        }

        public static void DrawSubItem(DrawListViewSubItemEventArgs e, int linkColumn)
        {
            var g = e.Graphics;
            var bounds = e.Bounds;
            // Every cell paints its own background, in a lighter colour when the row is selected.
            g.FillRectangle(e.Item.Selected ? SystemBrushes.ControlLight : SystemBrushes.Window, bounds);
            int percent;
            if (e.ColumnIndex == 0)
            {
                var images = e.Item.ListView.SmallImageList;
                // The icon is drawn only when the list has a small image list and the index is in
                // range. It sits 4 pixels from the left and is centred vertically.
                if (images != null && e.Item.ImageIndex >= 0 && e.Item.ImageIndex < images.Images.Count)
                    images.Draw(g, bounds.X + 4, bounds.Y + (bounds.Height - images.ImageSize.Height) / 2, e.Item.ImageIndex);
            }
            else if (e.ColumnIndex == 2 && _percent.TryGetValue(e.Item, out percent))
            {
                // The bar is inset from the cell. At 50 percent in a bar 101 pixels wide, the fill
                // is (101 - 1) * 50 / 100 = 50 pixels, with the status text centred over it.
                var bar = new Rectangle(bounds.X + 2, bounds.Y + 3, bounds.Width - 5, bounds.Height - 7);
                g.DrawRectangle(SystemPens.ControlDark, bar);
                g.FillRectangle(Brushes.YellowGreen, bar.X + 1, bar.Y + 1, (bar.Width - 1) * percent / 100, bar.Height - 1);
                TextRenderer.DrawText(g, e.SubItem.Text, e.Item.Font, bar, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            else if (e.ColumnIndex == linkColumn)
            {
                // A new underlined font is made for each link cell and disposed once the text is
                // drawn.
                using (var font = new Font(e.Item.Font, FontStyle.Underline))
                    TextRenderer.DrawText(g, e.SubItem.Text, font, bounds, Color.Blue, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else
            {
                TextRenderer.DrawText(g, e.SubItem.Text, e.Item.Font, bounds, e.Item.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>
        /// The row whose given column is under the point, or null.
        /// </summary>
        public static ListViewItem At(ListView list, Point point, int column)
        {
            var hit = list.HitTest(point);
            // A row counts only when the point is over the requested column; a point elsewhere in
            // the row gives null.
            return hit.Item != null && hit.SubItem != null && hit.Item.SubItems.IndexOf(hit.SubItem) == column ? hit.Item : null;
        }

        public static void ClickLink(ListView list, Point point, int linkColumn)
        {
            var row = At(list, point, linkColumn);
            if (row != null)
                ShowDetails(list, (ScanItem)row.Tag);
        }

        public static void HoverLink(ListView list, Point point, params int[] columns)
        {
            // The hand cursor shows over any of the given columns, and the default cursor shows
            // everywhere else.
            foreach (int column in columns)
                if (At(list, point, column) != null)
                {
                    list.Cursor = Cursors.Hand;
                    return;
                }
            list.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens an item's details once the list has done with the click that asked for them: a
        /// download from the details navigates away, disposing the list.
        /// </summary>
        public static void ShowDetails(Control list, ScanItem item, Func<bool> showRegisterForm = null)
        {
            var d = ControllerFactory.New<SharedDetails>();
            d.Item = item;
            d.ShowRegisterForm = showRegisterForm;
            // BeginInvoke defers the modal dialog until after the mouse handler returns.
            // ShowDialog without an owner disposes the form when the dialog closes.
            list.BeginInvoke((Action)(() => d.ShowDialog()));
        }
    }
}
