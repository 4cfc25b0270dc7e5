/*
 * Shows the scan's items, or a pack's items when PackItems is set, in an owner-drawn list with
 * check boxes, and turns the user's choices into navigation to the download screens. Results_Load
 * loads ScanResults, picks the item source, pre-checks out-of-date items, counts them, and wires
 * the three type filters to AddItems. The ticked items live in _checked rather than in the rows,
 * so they survive each rebuild by AddItemsInOrderWithRecommended, which reapplies the filters,
 * grouping and sort every time. The mouse, menu and column handlers update _menuItem, _sortColumn
 * or _checked, then rebuild the list or open a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using RSShared.Properties;

namespace RSShared
{
    public interface IResultsScreen
    {
        event EventHandler Load;
        Control BtnEnd { get; }
        Control BtnDownloadAll { get; }
        Control BtnEmailResults { get; }
        DoubleBufferListView LstResults { get; }
        ToolStripMenuItem miName { get; }
        ToolStripMenuItem miArchive { get; }
        ToolStripMenuItem miHide { get; }
        ToolStripMenuItem miNameError { get; }
        ToolStripMenuItem miClose { get; }
        ComboBox CbSort { get; }
        Label LblTitle { get; }
        Label LblSort { get; }
        LinkLabel LnkPackAll { get; }
        Control Header { get; }
        PictureBox pbAlert { get; }
        Control PackModeHeader { get; }
        Control PackModebackupHeader { get; }
        Bitmap ImgPackModeHeader { get; }
        Bitmap ImgPackModeAlert { get; }
        bool IsNeedShare { get; }
        CheckBox ChkDrivers { get; }
        CheckBox ChkSoftware { get; }
        CheckBox ChkRecommended { get; }
        PictureBox PbHelpDrivers { get; }
        PictureBox PbHelpSoftware { get; }
        PictureBox PbHelpRecommended { get; }
        ContextMenuStrip MenuItem { get; }
        ContextMenuStrip MenuError { get; }
    }

    /// <summary>
    /// The list of the last scan's items (or of a pack's items in pack mode): owner drawn, with
    /// check boxes, sorting, filters, archive/hide, details, pack all and download selected.
    /// </summary>
    public abstract class SharedResultsScreen : SharedScreen<IResultsScreen>
    {
        /// <summary>
        /// An item's rank is its index here, so critical items sort before functional, up-to-date,
        /// unknown and missing ones.
        /// </summary>
        private static readonly ItemStatus[] Severity = { ItemStatus.Critical, ItemStatus.Functional, ItemStatus.UpToDate, ItemStatus.Unknown, ItemStatus.Missing };

        protected bool hasDownloadingScreen;
        private ScanResults _results;
        private List<ScanItem> _items;
        /// <summary>
        /// The items the user has ticked; rows take their check state from this set whenever the
        /// list is rebuilt.
        /// </summary>
        private readonly HashSet<ScanItem> _checked = new HashSet<ScanItem>();
        /// <summary>
        /// The item last right-clicked, which the archive and hide commands act on.
        /// </summary>
        private ScanItem _menuItem;
        /// <summary>
        /// 0 sorts by severity and then name, 1 by name only, and 2 the same as 0; column clicks
        /// set it and the sort box resets it.
        /// </summary>
        private int _sortColumn;
        private readonly ToolTip _tip = new ToolTip();

        public string PackName { get; set; }

        /// <summary>
        /// The items of the pack shown in pack mode.
        /// </summary>
        public List<ScanItem> PackItems { get; set; }

        protected SortOrder CurrentSortOrder { get; set; }
        protected int OutOfDateDriversCount { get; set; }
        protected int OutOfDateSoftwareCount { get; set; }
        protected int TotalDriversCount { get; set; }
        protected int TotalSoftwareCount { get; set; }

        /// <summary>
        /// Fills the list with the items the filters show: the group the sort box puts first, then
        /// by the clicked column (name or status), else by severity and name.
        /// </summary>
        protected void AddItemsInOrderWithRecommended()
        {
            // Missing items follow the Recommended box, drivers the Drivers box, and every other
            // type the Software box.
            var shown = _items.FindAll(i => i.Status == ItemStatus.Missing ? _screen.ChkRecommended.Checked
                : i.Type == ItemType.Driver ? _screen.ChkDrivers.Checked : _screen.ChkSoftware.Checked);
            shown.Sort((a, b) =>
            {
                // The sort box's group decides first; within a group, severity applies unless the
                // name column was clicked, and the name breaks ties, ignoring case.
                int c = Group(a).CompareTo(Group(b));
                if (c == 0 && _sortColumn != 1)
                    c = Array.IndexOf(Severity, a.Status).CompareTo(Array.IndexOf(Severity, b.Status));
                return c != 0 ? c : string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase);
            });
            var list = _screen.LstResults;
            // BeginUpdate and EndUpdate stop the list from repainting after every row.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var item in shown)
            {
                // Columns 0 and 3 are left blank for drawn images; the others are name, status
                // text, rating with one decimal (4 shows as 4.0), and Details only for items with
                // a catalog id.
                var row = new ListViewItem(new[] { "", item.Name, StatusText(item.Status), "", item.Rating.ToString("0.0"), string.IsNullOrEmpty(item.Id) ? "" : Resources.Details });
                // The tag links each row back to its item for drawing, clicks and checking.
                row.Tag = item;
                row.Checked = _checked.Contains(item);
                list.Items.Add(row);
            }
            list.EndUpdate();
        }

        /// <summary>
        /// With the Missing sort, for example, missing items come first (0), then drivers (1), then
        /// software (2); the default order is drivers, software, then missing.
        /// </summary>
        private int Group(ScanItem item)
        {
            bool missing = item.Status == ItemStatus.Missing;
            switch (CurrentSortOrder)
            {
                case SortOrder.Software: return missing ? 2 : item.Type == ItemType.Software ? 0 : 1;
                case SortOrder.Missing: return missing ? 0 : item.Type == ItemType.Driver ? 1 : 2;
                // Puts missing items and items marked Recommended together at the top.
                case SortOrder.Recommended: return missing || item.Recommended ? 0 : 1;
                default: return missing ? 2 : item.Type == ItemType.Driver ? 0 : 1;
            }
        }

        private static string StatusText(ItemStatus status)
        {
            // Looks up the resource named Status plus the enum name, such as StatusCritical, in
            // the resources' culture.
            return Resources.ResourceManager.GetString("Status" + status, Resources.Culture);
        }

        protected virtual void InitiatePackMode()
        {
        }

        protected virtual void SetResultsGUI()
        {
            // For example, 2 outdated drivers and 3 outdated software items give a title for 5
            // updates; 0 gives the up-to-date text.
            int outOfDate = OutOfDateDriversCount + OutOfDateSoftwareCount;
            _screen.LblTitle.Text = outOfDate > 0 ? string.Format(Resources.NumberUpdatesAvailable1, outOfDate) : Resources.YourPCIsUpToDate;
            _screen.LblSort.Visible = _screen.CbSort.Visible = true;
            _screen.LnkPackAll.Visible = true;
        }

        protected abstract bool ShowRegisterForm();

        protected abstract DialogResult ShowRegisterWindow();

        protected virtual void FillCBSort()
        {
        }

        protected virtual void AddItems()
        {
        }

        protected void Results_Load(object sender, EventArgs e)
        {
            _results = ScanResults.Load();
            // In pack mode the list shows the pack's items, while _results still holds the whole
            // scan, which the archive command saves.
            _items = PackItems ?? _results.Items;
            // Functional and critical items start ticked, so Download Selected covers every
            // out-of-date item by default.
            foreach (var item in _items)
                if (item.Status == ItemStatus.Functional || item.Status == ItemStatus.Critical)
                    _checked.Add(item);
            Count();
            _screen.LstResults.CheckBoxes = true;
            SetResultsGUI();
            FillCBSort();
            // The boxes are set before the handlers are attached, so this does not trigger three
            // rebuilds.
            _screen.ChkDrivers.Checked = _screen.ChkSoftware.Checked = _screen.ChkRecommended.Checked = true;
            _screen.ChkDrivers.CheckedChanged += (s, a) => AddItems();
            _screen.ChkSoftware.CheckedChanged += (s, a) => AddItems();
            _screen.ChkRecommended.CheckedChanged += (s, a) => AddItems();
            // Pack mode is entered after the title and sort setup, just before the first fill.
            if (PackName != null)
                InitiatePackMode();
            AddItems();
        }

        private void Count()
        {
            // Totals leave out missing items but include unknown ones; out of date means
            // functional or critical. For example, 3 up-to-date drivers, 1 critical and 1 missing
            // give a total of 4 and 1 out of date.
            TotalDriversCount = _items.FindAll(i => i.Type == ItemType.Driver && i.Status != ItemStatus.Missing).Count;
            TotalSoftwareCount = _items.FindAll(i => i.Type == ItemType.Software && i.Status != ItemStatus.Missing).Count;
            OutOfDateDriversCount = _items.FindAll(i => i.Type == ItemType.Driver && (i.Status == ItemStatus.Functional || i.Status == ItemStatus.Critical)).Count;
            OutOfDateSoftwareCount = _items.FindAll(i => i.Type == ItemType.Software && (i.Status == ItemStatus.Functional || i.Status == ItemStatus.Critical)).Count;
        }

        /// <summary>
        /// Download Selected: members go to the downloads, others after the register window to
        /// the free/premium choice.
        /// </summary>
        protected void btnDownloadAll_Click(object sender, EventArgs e)
        {
            // Unknown items are left out even when ticked; if nothing is left, the click does
            // nothing.
            var items = _items.FindAll(i => _checked.Contains(i) && i.Status != ItemStatus.Unknown);
            if (items.Count == 0)
                return;
            // ShowRegisterWindow runs only for users who are not logged in, and an OK from it is
            // treated like being a member.
            if (SharedSettings.Current.Authenticated || ShowRegisterWindow() == DialogResult.OK)
            {
                var d = ControllerFactory.New<SharedDownloadingScreen>();
                d.Items = items;
                Navigate(d);
            }
            else
            {
                var n = ControllerFactory.New<SharedNonpaidDownload>();
                n.Items = items;
                Navigate(n);
            }
        }

        protected void btnEnd_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedStartScreen>());
        }

        /// <summary>
        /// Move to archive: the item leaves the list and stays away from later scans.
        /// </summary>
        protected void miArchive_Click(object sender, EventArgs e)
        {
            // Records the name, then removes the item from every collection this screen keeps.
            _results.Archived.Add(_menuItem.Name);
            _results.Items.Remove(_menuItem);
            // Outside pack mode, _items is the same list as _results.Items, so this second Remove
            // finds nothing.
            _items.Remove(_menuItem);
            _checked.Remove(_menuItem);
            // Saves the results and the stored count of items found, then recounts and refreshes
            // the title and the list.
            _results.Save();
            SharedSettings.Current.ItemsFound = _results.OutOfDate;
            SharedSettings.Current.Save();
            Count();
            SetResultsGUI();
            AddItems();
        }

        /// <summary>
        /// Hide this recommendation: kept away the same way as an archived item.
        /// </summary>
        protected void miHide_Click(object sender, EventArgs e)
        {
            miArchive_Click(sender, e);
        }

        protected void miNameError_Click(object sender, EventArgs e)
        {
            // The error menu only shows the item's name; clicking it just closes the menu.
            _screen.MenuError.Close();
        }

        protected void lnk_PackAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var a = ControllerFactory.New<SharedAddToBackup>();
            // Pack All passes every item except missing and unknown ones, whether ticked or not.
            a.Items = _items.FindAll(i => i.Status != ItemStatus.Missing && i.Status != ItemStatus.Unknown);
            a.ShowDialog();
        }

        protected void comboBoxSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selections whose value is not a SortOrder, such as while the box is being
            // filled.
            if (!(_screen.CbSort.SelectedValue is SortOrder))
                return;
            CurrentSortOrder = (SortOrder)_screen.CbSort.SelectedValue;
            // A new grouping drops any name sort and returns to ordering by severity.
            _sortColumn = 0;
            AddItems();
        }

        protected void SharedResultsTable_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Headers use the default drawing; only the cells are drawn by hand.
            e.DrawDefault = true;
        }

        protected void SharedResultsTable_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        /// <summary>
        /// Draws the check box and status icon, the name, the status in its colour, the info
        /// icon, the rating and the details link.
        /// </summary>
        protected void SharedResultsTable_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            var item = (ScanItem)e.Item.Tag;
            var b = e.Bounds;
            var images = _screen.LstResults.SmallImageList;
            // Each cell paints its own background, light blue when the row is selected.
            e.Graphics.FillRectangle(e.Item.Selected ? Brushes.AliceBlue : Brushes.White, b);
            var flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            switch (e.ColumnIndex)
            {
                case 0:
                    // The 13-pixel check box sits 4 pixels in and is centred vertically; a
                    // 20-pixel row puts it (20 - 13) / 2 = 3 pixels down, using integer division.
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(b.X + 4, b.Y + (b.Height - 13) / 2),
                        e.Item.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                    // ImageList returns null for an unknown key, so a missing icon is simply
                    // skipped.
                    var icon = images.Images[StatusIcon(item.Status)];
                    if (icon != null)
                        e.Graphics.DrawImage(icon, b.X + 24, b.Y + (b.Height - 16) / 2, 16, 16);
                    break;
                case 2:
                    // Critical is red, functional dark orange, up to date green, and anything else
                    // gray.
                    var color = item.Status == ItemStatus.Critical ? Color.Red : item.Status == ItemStatus.Functional ? Color.DarkOrange
                        : item.Status == ItemStatus.UpToDate ? Color.Green : Color.Gray;
                    TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.Item.Font, b, color, flags);
                    break;
                case 3:
                    var info = images.Images["Info.png"];
                    // The info icon appears only for items with a catalog id, the same rows that
                    // show the Details link.
                    if (info != null && !string.IsNullOrEmpty(item.Id))
                        e.Graphics.DrawImage(info, b.X + (b.Width - 16) / 2, b.Y + (b.Height - 16) / 2, 16, 16);
                    break;
                case 5:
                    // The underlined font is disposed once the text is drawn.
                    using (var font = new Font(e.Item.Font, FontStyle.Underline))
                        TextRenderer.DrawText(e.Graphics, e.SubItem.Text, font, b, Color.Blue, flags);
                    break;
                default:
                    TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.Item.Font, b, Color.Black, flags);
                    break;
            }
        }

        /// <summary>
        /// Maps each status to its image-list key; unknown and any other status use the info image.
        /// </summary>
        private static string StatusIcon(ItemStatus status)
        {
            switch (status)
            {
                case ItemStatus.UpToDate: return "Up_to_date.png";
                case ItemStatus.Functional: return "Out_of_date.png";
                case ItemStatus.Critical: return "dp2010_small_pic_critical.png";
                case ItemStatus.Missing: return "Missing.png";
                default: return "Info.png";
            }
        }

        protected void SharedResultsTable_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling and restoring the current width keeps every column at its set width.
            e.Cancel = true;
            e.NewWidth = _screen.LstResults.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// The column of the list under a point, or -1 off the items and on an item without a
        /// catalog id (it has no details link).
        /// </summary>
        private int ColumnAt(Point p, out ScanItem item)
        {
            var hit = _screen.LstResults.HitTest(p);
            item = hit.Item == null ? null : (ScanItem)hit.Item.Tag;
            return hit.Item == null || hit.SubItem == null || string.IsNullOrEmpty(item.Id) ? -1 : hit.Item.SubItems.IndexOf(hit.SubItem);
        }

        /// <summary>
        /// A click on the details link opens the details; the right button opens the item's menu.
        /// </summary>
        protected void SharedResultsTable_MouseDown(object sender, MouseEventArgs e)
        {
            ScanItem item;
            int column = ColumnAt(e.Location, out item);
            if (item == null)
                return;
            // Columns 3 and 5 are the info icon and the Details link; ColumnAt returns -1 for
            // items without an id, so left clicks on those do nothing but right clicks still open
            // the menu.
            if (e.Button == MouseButtons.Left && (column == 3 || column == 5))
                DownloadList.ShowDetails(_screen.LstResults, item, ShowRegisterForm);
            else if (e.Button == MouseButtons.Right)
            {
                _menuItem = item;
                // Unknown items get only the error menu, which shows their name.
                if (item.Status == ItemStatus.Unknown)
                {
                    _screen.miNameError.Text = item.Name;
                    _screen.MenuError.Show(_screen.LstResults, e.Location);
                    return;
                }
                _screen.miName.Text = item.Name;
                // In pack mode neither archive nor hide is offered; otherwise missing items get
                // Hide and all others get Archive.
                _screen.miArchive.Visible = PackName == null && item.Status != ItemStatus.Missing;
                _screen.miHide.Visible = PackName == null && item.Status == ItemStatus.Missing;
                _screen.MenuItem.Show(_screen.LstResults, e.Location);
            }
        }

        protected void SharedResultsTable_MouseMove(object sender, MouseEventArgs e)
        {
            ScanItem item;
            int column = ColumnAt(e.Location, out item);
            // The hand cursor marks the same cells that open the details on a left click.
            _screen.LstResults.Cursor = column == 3 || column == 5 ? Cursors.Hand : Cursors.Default;
        }

        protected void SharedResultsTable_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Keeps _checked in step with the user's clicks and with the check-all header, so
            // ticks survive rebuilds.
            var item = (ScanItem)e.Item.Tag;
            if (e.Item.Checked)
                _checked.Add(item);
            else
                _checked.Remove(item);
        }

        /// <summary>
        /// The name and status columns sort by name or by status within the sort box's groups; the
        /// check-box column unchecks all items, or checks them all, as its header image shows.
        /// </summary>
        protected void SharedResultsTable_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                var header = _screen.LstResults.Columns[0];
                // The header image shows the next action: with the check image, every shown row is
                // ticked and the image becomes the uncheck image, and the reverse. Items hidden by
                // the filters keep their state.
                bool check = header.ImageKey == "Check_Items_16x16.bmp";
                foreach (ListViewItem row in _screen.LstResults.Items)
                    row.Checked = check;
                header.ImageKey = check ? "UnCheck_Items_32x16.bmp" : "Check_Items_16x16.bmp";
                return;
            }
            // Only the name and status columns sort; clicks on other headers are ignored.
            if (e.Column != 1 && e.Column != 2)
                return;
            _sortColumn = e.Column;
            AddItems();
        }

        protected void pbHelpTip_MouseEnter(object sender, EventArgs e)
        {
            // Any sender other than the drivers or software icon gets the recommended help.
            var text = sender == _screen.PbHelpDrivers ? Resources.HelpDrivers
                : sender == _screen.PbHelpSoftware ? Resources.HelpSoftware : Resources.HelpRecommended;
            // Shown 16 pixels right of and below the icon's corner, for 4 seconds.
            _tip.Show(text, (Control)sender, 16, 16, 4000);
        }
    }
}
