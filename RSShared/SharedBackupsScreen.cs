/*
 * Lists the member's packs from the service and lets the member open or create them, or move to
 * other screens. Pack wraps the service's pack actions, all keyed by the saved e-mail, and carries
 * items as XML made by one serializer of ScanItem lists. The screen fills its owner-drawn list
 * from Pack.List, keeps each Pack on its row, and on a click hands that pack's name and items to
 * the results screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace RSShared
{
    public interface IBackupsScreen
    {
        event EventHandler Load;
        Control BtnClose { get; }
        Control BtnCreatePack { get; }
        LinkLabel LnkManageAccount { get; }
        LinkLabel LnkLogout { get; }
        DoubleBufferListView LstResults { get; }
        Control DownloadsHeader { get; }
        Control HeaderPanel { get; }
    }

    /// <summary>
    /// A pack kept by the service for the member: its name, description and items.
    /// </summary>
    public class Pack
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public List<ScanItem> Items { get; set; }

        /// <summary>
        /// Built once and used both to read the items inside each pack and to write the items sent
        /// to addtopack, so both directions share one XML form.
        /// </summary>
        private static readonly XmlSerializer ItemsXml = new XmlSerializer(typeof(List<ScanItem>));

        /// <summary>
        /// The member's packs, as the service keeps them for the member's e-mail.
        /// </summary>
        public static List<Pack> List()
        {
            var packs = new List<Pack>();
            foreach (XmlElement p in Service.Call("packs", "email", SharedSettings.Current.Email).SelectNodes("pack"))
            {
                // ArrayOfScanItem is the root name this serializer gives a list of ScanItem, so
                // each pack element must hold its items in the same form Add sends.
                var items = (List<ScanItem>)ItemsXml.Deserialize(new XmlNodeReader(p.SelectSingleNode("ArrayOfScanItem")));
                packs.Add(new Pack { Name = p.GetAttribute("name"), Description = p.GetAttribute("description"), Items = items });
            }
            return packs;
        }

        public static void Create(string name, string description)
        {
            Service.Call("createpack", "email", SharedSettings.Current.Email, "name", name, "description", description);
        }

        /// <summary>
        /// Adds the items to the named pack; the service makes the pack if the member has none so named.
        /// Returns the items the service added (items already in the pack are not added again).
        /// </summary>
        public static List<ScanItem> Add(string name, List<ScanItem> items)
        {
            var xml = new StringWriter();
            ItemsXml.Serialize(xml, items);
            var added = new List<ScanItem>();
            // The answer lists the Id of each item the service added, and each Id is looked up
            // among the items passed in; with repeated Ids, the first match is returned.
            foreach (XmlElement id in Service.Call("addtopack", "email", SharedSettings.Current.Email, "name", name, "items", xml.ToString()).SelectNodes("Id"))
                added.Add(items.Find(i => i.Id == id.InnerText));
            return added;
        }
    }

    public abstract class SharedBackupsScreen : SharedScreen<IBackupsScreen>
    {
        protected void ScrMyPacks_Load(object sender, EventArgs e)
        {
            FillPacks();
        }

        protected void FillPacks()
        {
            // Clearing first keeps a refill after creating a pack from duplicating rows; a service
            // error leaves the list empty.
            _screen.LstResults.Items.Clear();
            try
            {
                foreach (var pack in Pack.List())
                {
                    // The first column has no text because DrawSubItem paints the first image of
                    // the small image list there.
                    var row = new ListViewItem(new[] { "", pack.Name, pack.Description, pack.Items.Count.ToString() }, 0);
                    row.Tag = pack;
                    _screen.LstResults.Items.Add(row);
                }
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Properties.Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A click on a pack's row, in any column, opens the pack in the results screen's pack mode.
        /// </summary>
        protected void lstResults_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest finds the row under the point whatever column was clicked; a click below the
            // last row hits nothing and is ignored.
            var row = _screen.LstResults.HitTest(e.Location).Item;
            if (row == null)
                return;
            var pack = (Pack)row.Tag;
            var r = ControllerFactory.New<SharedResultsScreen>();
            r.PackName = pack.Name;
            r.PackItems = pack.Items;
            // Navigating disposes this list, so it waits until the list has done with the click.
            _screen.LstResults.BeginInvoke((Action)(() => Navigate(r)));
        }

        protected void btnCreatePack_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when the create dialog reports OK.
            if (ControllerFactory.New<SharedCreatePack>().ShowDialog() == DialogResult.OK)
                FillPacks();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedStartScreen>());
        }

        protected void lnkManageAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedUtils.OpenAccount();
        }

        protected void lnkLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogOut();
        }

        protected void DownloadsHeader_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedDownloadsScreen>());
        }

        protected void lstResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.SteelBlue, e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, e.Font, e.Bounds, Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected void lstResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Rows alternate by index, even rows white and odd rows AliceBlue, so row 3 is
            // AliceBlue; a selected row is LightSteelBlue whatever its index. Only the background
            // is painted here, and the cells come from DrawSubItem.
            e.Graphics.FillRectangle(e.Item.Selected ? Brushes.LightSteelBlue : e.ItemIndex % 2 == 0 ? Brushes.White : Brushes.AliceBlue, e.Bounds);
        }

        protected void lstResults_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                var images = _screen.LstResults.SmallImageList;
                // The image is drawn 4 pixels in and 1 down; with no image list, or an empty one,
                // the cell stays blank.
                if (images != null && images.Images.Count > 0)
                    e.Graphics.DrawImage(images.Images[0], e.Bounds.Left + 4, e.Bounds.Top + 1);
                return;
            }
            // Other cells draw in the list's font, and long text such as a description is cut with
            // an ellipsis.
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, _screen.LstResults.Font, e.Bounds, Color.Black,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
