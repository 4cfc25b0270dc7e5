/*
 * Shows the items handed in through Items, one row each, and installs the rows the user left
 * checked. The checkbox in the action column is drawn by hand; its state lives in _left, which
 * holds the rows left out. Install Selected may first ask for a restore point. It then hides its
 * button and opens each installer in turn on a background thread, waiting for each to exit. Status
 * text and the button's return go through DownloadList.Ui, because that work runs off the thread
 * that owns the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using RSShared.Properties;

namespace RSShared
{
    public interface IInstallsScreen
    {
        System.Windows.Forms.Control BtnInstall { get; }
        System.Windows.Forms.ListView LstResults { get; }
    }

    /// <summary>
    /// The downloaded items, each with a box to leave it out. Install Selected first asks for a
    /// restore point as the option says, then opens each installer in turn with its status.
    /// </summary>
    public abstract class SharedInstallsScreen : SharedScreen<IInstallsScreen>
    {
        /// <summary>
        /// Cell indexes: 3 holds the drawn checkbox and 4 the link.
        /// </summary>
        private const int ActionColumn = 3, LinkColumn = 4;

        protected abstract string ClientName { get; }

        public List<ScanItem> Items { get; set; } = new List<ScanItem>();

        /// <summary>
        /// A row in this set is unchecked and will be skipped. The set starts empty, so every row
        /// starts checked.
        /// </summary>
        private readonly HashSet<ListViewItem> _left = new HashSet<ListViewItem>();

        /// <summary>
        /// Makes a restore point; true when it was made. The edition may show progress meanwhile.
        /// </summary>
        protected virtual bool CreateRestorePoint()
        {
            return RestorePointManager.CreateRestorePoint();
        }

        protected void ScrInstalls_Load(object sender, EventArgs e)
        {
            foreach (var item in Items)
                _screen.LstResults.Items.Add(DownloadList.Row(item, Resources.ReadyToInstall, LinkColumn));
            // With no items the install button stays hidden.
            _screen.BtnInstall.Visible = Items.Count > 0;
        }

        protected void btnInstall_Click(object sender, EventArgs e)
        {
            var rows = new List<ListViewItem>();
            foreach (ListViewItem row in _screen.LstResults.Items)
                if (!_left.Contains(row))
                    rows.Add(row);
            // If every row is left out, nothing happens: no restore prompt and no thread.
            if (rows.Count == 0)
                return;
            // The conditions short-circuit. The dialog only opens when the reminder option and
            // ShouldAsk are both true, and a restore point is only made when the dialog returns
            // OK. If making it fails, only an error is shown and the install goes ahead anyway.
            if (SharedSettings.Current.RestoreReminder && SharedSystemRestore.ShouldAsk && ControllerFactory.New<SharedSystemRestore>().ShowDialog(Control.FindForm()) == DialogResult.OK
                && !CreateRestorePoint())
                SharedMessageUtils.Show(Resources.SystemRestorePointCouldNotBeCreated, Resources.SystemRestore, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Hidden so that Install Selected can't start a second run while the thread works;
            // Install shows it again at the end.
            _screen.BtnInstall.Visible = false;
            // Running in the background keeps the window responsive while WaitForExit blocks.
            // Because IsBackground is true, this thread does not keep the program alive when it
            // exits.
            new Thread(() => Install(rows)) { IsBackground = true }.Start();
        }

        private void Install(List<ListViewItem> rows)
        {
            var folder = SharedSettings.Current.DownloadFolder;
            foreach (var row in rows)
            {
                SetStatus(row, Resources.Installing);
                try
                {
                    // Waiting for each installer to exit makes them run one at a time. A null
                    // process skips the wait, and the row is still marked as opened.
                    var process = SharedUtils.Open(Path.Combine(folder, ((ScanItem)row.Tag).FileName));
                    if (process != null)
                        process.WaitForExit();
                    SetStatus(row, Resources.InstallerOpened);
                }
                catch (Exception)
                {
                    // Any exception marks only this row as failed; the loop goes on with the next
                    // row.
                    SetStatus(row, Resources.Failed);
                }
            }
            DownloadList.Ui(Control, () => _screen.BtnInstall.Visible = true);
        }

        private void SetStatus(ListViewItem row, string status)
        {
            // Sub-item 2 is the status cell.
            DownloadList.Ui(Control, () => row.SubItems[2].Text = status);
        }

        protected void lstResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Left empty, so cells are drawn only by DrawSubItem.
        /// </summary>
        protected void lstResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        protected void lstResults_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            DownloadList.DrawSubItem(e, LinkColumn);
            // The 13-pixel box sits 6 pixels in from the cell's left edge and is centred
            // vertically. In a 21-pixel row its top is 4 pixels down.
            if (e.ColumnIndex == ActionColumn)
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 6, e.Bounds.Y + (e.Bounds.Height - 13) / 2),
                    _left.Contains(e.Item) ? CheckBoxState.UncheckedNormal : CheckBoxState.CheckedNormal);
        }

        protected void lstResults_MouseDown(object sender, MouseEventArgs e)
        {
            var row = DownloadList.At(_screen.LstResults, e.Location, ActionColumn);
            if (row != null)
            {
                // This toggles the row: Remove returns false when the row wasn't in the set, and
                // then it is added. Only that row is redrawn.
                if (!_left.Remove(row))
                    _left.Add(row);
                _screen.LstResults.Invalidate(row.Bounds);
            }
            // A link click is checked on every mouse-down, whether or not a checkbox was toggled.
            DownloadList.ClickLink(_screen.LstResults, e.Location, LinkColumn);
        }

        protected void lstResults_MouseMove(object sender, MouseEventArgs e)
        {
            DownloadList.HoverLink(_screen.LstResults, e.Location, ActionColumn, LinkColumn);
        }
    }
}
