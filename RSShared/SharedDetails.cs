/*
 * Shows one scanned item's details in a dialog with switchable panels, filled from an XML answer
 * given by the service. Details_Load shows the essentials panel with the item's own name and
 * version, then LoadDetails calls the service on a BackgroundWorker while a cycling progress bar
 * runs. Details_Loaded runs on the form's thread and fills the labels, browsers, lists and logos
 * through Fill. The action handlers open further dialogs for the same Item. Rating and adding to a
 * pack reload the details afterwards, and a download closes the dialog and moves the main window
 * to the downloading screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using RSShared.Properties;
using System.Windows.Forms;

namespace RSShared
{
    public interface IDetailsForm
    {
        Panel PanelEssentials { get; }
        Panel PanelMoreInfo { get; }
        Panel PanelHistory { get; }
        Panel PanelVendor { get; }
        Panel PanelCompetitors { get; }
        ProgressBar Progress { get; }
        Control BtnDownload { get; }
        Control BtnReportDownload { get; }
        Control BtnRateIt { get; }
        Control BtnRecommend { get; }
        Control BtnClose { get; }
        Label LblCurrentVersion { get; }
        Label LabelCurrentVersion { get; }
        Label LblCompetitors { get; }
        Label LblName { get; }
        Label LblManufacturer { get; }
        Label LblVendorName { get; }
        Label LblAddress { get; }
        Label LblPhone { get; }
        Label LblVendorWebsite { get; }
        Label LblVendorDescription { get; }
        Label LblCurrentRating { get; }
        Label LblYourVote { get; }
        Label LblItemType { get; }
        Label LblMyVersion { get; }
        Label LblLoading { get; }
        LinkLabel LblAddToPack { get; }
        LinkLabel LnkMoreLinks { get; }
        LinkLabel LnkMoreInfo { get; }
        LinkLabel BtnAddPack { get; }
        DoubleBufferListView LstHistory { get; }
        DoubleBufferListView LstCompetitors { get; }
        PictureBoxWithErrorHandling ImgItemLogo { get; }
        PictureBoxWithErrorHandling ImgVendorLogo { get; }
        Timer Timer2 { get; }
        Control DetailsHeader { get; }
        Bitmap ImgHeaderEssentials { get; }
        Bitmap ImgHeaderMoreInfo { get; }
        Bitmap ImgHeaderHistory { get; }
        Bitmap ImgHeaderVendor { get; }
        Bitmap ImgHeaderCompetitors { get; }
        Label LabelEssentials { get; }
        Label LabelMoreInfo { get; }
        Label LabelHistory { get; }
        Label LabelVendor { get; }
        Label LabelCompetitors { get; }
        Panel PanelReleaseNotes { get; }
        WebBrowser BrowserReleaseNotes { get; }
        WebBrowser BrowserEssentials { get; }
        Label LblPackNames { get; }
        Label LblHeadingPacknames { get; }
    }

    /// <summary>
    /// An item's details: loaded from the service in the background while the loading label,
    /// the progress bar and Timer2 show it; five tabs; download, report, rate, recommend, add to pack.
    /// </summary>
    public abstract class SharedDetails : SharedDialog<IDetailsForm>
    {
        /// <summary>
        /// Set by the caller before the dialog is shown. Its Id keys the service request, and its
        /// Name and Version fill the header until the answer comes.
        /// </summary>
        public ScanItem Item { get; set; }

        /// <summary>
        /// The results screen's register dialog with the scan's counts, shown for a free user's download; true once the user is a member.
        /// </summary>
        public Func<bool> ShowRegisterForm { get; set; }

        /// <summary>
        /// The last answer from the service, stored by Details_Loaded; null until the first answer
        /// arrives.
        /// </summary>
        private XmlElement _details;
        /// <summary>
        /// The vendor's site address as the service gives it, possibly relative. It is read when
        /// the website label is clicked and keeps its earlier value when an answer has no vendor
        /// element.
        /// </summary>
        private string _site;

        protected void Details_Load(object sender, EventArgs e)
        {
            ShowPanel(_form.PanelEssentials, _form.ImgHeaderEssentials);
            _form.LblName.Text = Item.Name;
            _form.LblMyVersion.Text = Item.Version;
            LoadDetails();
        }

        /// <summary>
        /// Asks the service for the item's details; the form is filled when the answer comes.
        /// </summary>
        protected void LoadDetails()
        {
            _form.LblLoading.Text = Resources.LoadingDetails;
            // The loading label and the progress bar come on together. The description browser is
            // hidden while waiting, so text from an earlier load is not seen during a reload.
            _form.LblLoading.Visible = _form.Progress.Visible = true;
            _form.BrowserEssentials.Visible = false;
            _form.Timer2.Start();
            // The id and e-mail are captured as locals on the form's thread, and the worker's
            // lambda uses only these copies.
            string id = Item.Id, user = SharedSettings.Current.Email;
            var worker = new BackgroundWorker();
            worker.DoWork += (s, a) => a.Result = Service.Call("details", "id", id, "user", user);
            worker.RunWorkerCompleted += Details_Loaded;
            worker.RunWorkerAsync();
        }

        private void Details_Loaded(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker can finish after the dialog has been closed and disposed; in that case
            // nothing on it is touched.
            if (Form.IsDisposed)
                return;
            _form.Timer2.Stop();
            _form.Progress.Visible = false;
            // On failure the loading label stays visible and shows the error text, and the form
            // keeps the item's own name and version.
            if (e.Error != null)
            {
                _form.LblLoading.Text = e.Error.Message;
                return;
            }
            _form.LblLoading.Visible = false;
            _details = (XmlElement)e.Result;
            Fill(_details);
        }

        private static string Attr(XmlElement e, string name)
        {
            // A missing element gives an empty string, and GetAttribute also returns an empty
            // string for a missing attribute, so labels are blanked rather than set to null.
            return e == null ? "" : e.GetAttribute(name);
        }

        private void Fill(XmlElement d)
        {
            _form.LblName.Text = Attr(d, "name");
            _form.LblManufacturer.Text = Attr(d, "vendor");
            _form.LblItemType.Text = Attr(d, "type");
            _form.LblCurrentVersion.Text = Attr(d, "latest");
            _form.LblCurrentRating.Text = Attr(d, "rating");
            _form.LblYourVote.Text = Attr(d, "yourvote");
            _form.BtnRateIt.Visible = true;
            _form.BrowserEssentials.Visible = true;
            // The description and release notes come from the text of child elements, and are
            // empty when the element is absent.
            _form.BrowserEssentials.DocumentText = Text(d, "description");
            _form.BrowserReleaseNotes.DocumentText = Text(d, "notes");
            // The item logo is set only when the answer names one; otherwise any earlier logo
            // stays. The address is resolved against the service.
            if (Attr(d, "logo").Length > 0)
                _form.ImgItemLogo.ImageLocation = Url(Attr(d, "logo"));

            // The vendor element is optional. Without it, the vendor labels and _site keep their
            // previous values.
            var vendor = (XmlElement)d.SelectSingleNode("vendor");
            if (vendor != null)
            {
                _form.LblVendorName.Text = Attr(vendor, "name");
                _form.LblAddress.Text = Attr(vendor, "address");
                _form.LblPhone.Text = Attr(vendor, "phone");
                _site = Attr(vendor, "site");
                _form.LblVendorWebsite.Text = Url(_site);
                // InnerText includes the text of every descendant element, not only the vendor
                // element's direct text.
                _form.LblVendorDescription.Text = vendor.InnerText;
                _form.ImgVendorLogo.ImageLocation = Url(Attr(vendor, "logo"));
            }

            // Both lists are cleared first, because a vote or an added pack calls LoadDetails
            // again and refills them.
            _form.LstHistory.Items.Clear();
            foreach (XmlElement v in d.SelectNodes("history/version"))
            {
                _form.LstHistory.Items.Add(new ListViewItem(new[] { Attr(v, "number"), Attr(v, "os") }));
            }
            _form.LstCompetitors.Items.Clear();
            foreach (XmlElement c in d.SelectNodes("competitors/competitor"))
            {
                // The columns are name, the download text and rating. The competitor's address is
                // kept in Tag for the click handler.
                var row = new ListViewItem(new[] { Attr(c, "name"), Resources.Download, Attr(c, "rating") });
                row.Tag = Attr(c, "url");
                _form.LstCompetitors.Items.Add(row);
            }

            var packs = new List<string>();
            foreach (XmlElement p in d.SelectNodes("packs/pack"))
                packs.Add(Attr(p, "name"));
            // With packs A and B the text is "A, B" and the names label shows. With no packs the
            // names label hides and the heading label shows instead.
            _form.LblPackNames.Text = string.Join(", ", packs.ToArray());
            _form.LblPackNames.Visible = packs.Count > 0;
            _form.LblHeadingPacknames.Visible = packs.Count == 0;
        }

        private static string Text(XmlElement d, string name)
        {
            // SelectSingleNode with a bare name looks only at direct children of d.
            var node = d.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }

        protected void timer2_Tick(object sender, EventArgs e)
        {
            var p = _form.Progress;
            // Adds ten per tick and wraps to the minimum instead of passing the maximum. With a
            // range of 0 to 100, a value of 90 goes to 100, and then 100 goes back to 0.
            p.Value = p.Value + 10 > p.Maximum ? p.Minimum : p.Value + 10;
        }

        /// <summary>
        /// Shows one of the six content panels and the header bitmap of its tab.
        /// </summary>
        private void ShowPanel(Panel panel, Bitmap header)
        {
            // Every panel but the chosen one is hidden, and BringToFront puts the chosen one above
            // any panel it overlaps.
            foreach (var p in new[] { _form.PanelEssentials, _form.PanelMoreInfo, _form.PanelHistory, _form.PanelVendor, _form.PanelCompetitors, _form.PanelReleaseNotes })
                p.Visible = p == panel;
            panel.BringToFront();
            _form.DetailsHeader.BackgroundImage = header;
        }

        protected void lblEssentials_Click(object sender, EventArgs e) { ShowPanel(_form.PanelEssentials, _form.ImgHeaderEssentials); }
        protected void lblMoreInfo_Click(object sender, EventArgs e) { ShowPanel(_form.PanelMoreInfo, _form.ImgHeaderMoreInfo); }
        protected void lblHistory_Click(object sender, EventArgs e) { ShowPanel(_form.PanelHistory, _form.ImgHeaderHistory); }
        protected void lblVendor_Click(object sender, EventArgs e) { ShowPanel(_form.PanelVendor, _form.ImgHeaderVendor); }
        protected void lblCompetitors_Click(object sender, EventArgs e) { ShowPanel(_form.PanelCompetitors, _form.ImgHeaderCompetitors); }

        /// <summary>
        /// These run only when the lists are owner drawn, and each hands the drawing back to the
        /// system.
        /// </summary>
        protected void lst_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) { e.DrawDefault = true; }
        protected void lst_DrawItem(object sender, DrawListViewItemEventArgs e) { e.DrawDefault = true; }
        protected void lst_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) { e.DrawDefault = true; }

        /// <summary>
        /// A history row shows the release notes.
        /// </summary>
        protected void lstHistory_MouseClick(object sender, MouseEventArgs e)
        {
            // The clicked row is not examined. The panel shows the single notes text from the
            // answer, under the history header.
            ShowPanel(_form.PanelReleaseNotes, _form.ImgHeaderHistory);
        }

        protected void lstCompetitors_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a click that hits a row opens an address, read from the Tag that Fill set on
            // that row.
            var hit = _form.LstCompetitors.HitTest(e.Location);
            if (hit.Item != null)
                SharedUtils.Open(Url((string)hit.Item.Tag));
        }

        /// <summary>
        /// The service's addresses may be relative to the service.
        /// </summary>
        private static string Url(string address)
        {
            // Resolved against the service's base address: an absolute address comes back
            // unchanged, while a relative one is joined to the base.
            return new Uri(new Uri(Service.BaseUrl), address).AbsoluteUri;
        }

        protected void lblVendorWebsite_Click(object sender, EventArgs e)
        {
            // Nothing opens until an answer has named a site.
            if (!string.IsNullOrEmpty(_site))
                SharedUtils.Open(Url(_site));
        }

        protected void lnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The id is escaped, so characters such as & or spaces cannot break the query string.
            SharedUtils.OpenPage("item?id=" + Uri.EscapeDataString(Item.Id));
        }

        protected void lnkMoreLinks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the manufacturer label's text, which holds the service's vendor attribute once
            // the details are loaded.
            SharedUtils.OpenPage("vendor?name=" + Uri.EscapeDataString(_form.LblManufacturer.Text));
        }

        /// <summary>
        /// A member's download goes to the downloading screen of the main window; anyone else is
        /// led through the register path.
        /// </summary>
        protected void btnDownload_Click(object sender, EventArgs e)
        {
            // Authenticated users go straight on. For anyone else the register callback decides,
            // and a false result leaves the dialog open.
            if (!SharedSettings.Current.Authenticated && !ShowRegisterForm())
                return;
            var d = ControllerFactory.New<SharedDownloadingScreen>();
            d.Items = new List<ScanItem> { Item };
            // The dialog closes before the main window navigates. The navigation may dispose the
            // list that opened this dialog, which is why ShowDetails opens the dialog through
            // BeginInvoke.
            Close(DialogResult.OK);
            SharedProgram.LastForm.NavigateScr(d);
        }

        protected void btnReportBadDownload_Click(object sender, EventArgs e)
        {
            var b = ControllerFactory.New<SharedBadDownload>();
            b.Item = Item;
            b.ShowDialog(Form);
        }

        protected void btnRateIt_Click(object sender, EventArgs e)
        {
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Item;
            // Only a confirmed vote reloads, so the rating labels then show the new values.
            if (v.ShowDialog(Form) == DialogResult.OK)
                LoadDetails();
        }

        protected void btnRecommend_Click(object sender, EventArgs e)
        {
            var r = ControllerFactory.New<SharedRecommend>();
            r.Item = Item;
            r.ShowDialog(Form);
        }

        protected void lblAddToPack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var a = ControllerFactory.New<SharedAddToBackup>();
            a.Items = new List<ScanItem> { Item };
            a.ShowDialog(Form);
            // Reloads whatever the outcome, so the pack names shown are refreshed.
            LoadDetails();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
