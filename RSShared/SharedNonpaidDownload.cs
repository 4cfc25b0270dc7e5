/*
 * A screen for a user who has not paid: it shows the last scan's counts and bar, then offers a
 * free or a premium way to get the chosen updates. Load fills the counts, percentages, bar, title
 * and update list, then shows only the version-choice panel. ShowPanels switches among four
 * panels. Free reveals the stats and the update list, where one click opens each update's maker
 * page. Premium opens the paid site and the log-in panel, and a successful log-in moves on to the
 * results. Close goes back to the choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface INonpaidDownload
    {
        event EventHandler Load;
        System.Windows.Forms.Control BtnFree { get; }
        System.Windows.Forms.Control BtnPrimium { get; }
        System.Windows.Forms.TableLayoutPanel PanelResultsBar { get; }
        System.Windows.Forms.Label LblPercentGreen { get; }
        System.Windows.Forms.Label LblPercentOrange { get; }
        System.Windows.Forms.Label LblPercentRed { get; }
        System.Windows.Forms.Label LblScannedCount { get; }
        System.Windows.Forms.Label LblUpToDateCount { get; }
        System.Windows.Forms.Label LblFunctionalCount { get; }
        System.Windows.Forms.Label LblCriticalCount { get; }
        System.Windows.Forms.Panel PanelResults { get; }
        System.Windows.Forms.Panel PanelLogin { get; }
        System.Windows.Forms.Panel PanelStats { get; }
        System.Windows.Forms.Panel PanelSelectVersion { get; }
        System.Windows.Forms.ListView LstResults { get; }
        System.Windows.Forms.Control BtnDownloadResults { get; }
        System.Windows.Forms.Control BtnUpgradePremium { get; }
        System.Windows.Forms.TextBox TxtEmail { get; }
        System.Windows.Forms.TextBox TxtPassword { get; }
        System.Windows.Forms.CheckBox ChkShowHide { get; }
        System.Windows.Forms.Control BtnLogin { get; }
        System.Windows.Forms.Control BtnClose { get; }
        System.Windows.Forms.Control BtnHelp { get; }
        System.Windows.Forms.LinkLabel LnkForgotKey { get; }
        System.Windows.Forms.Label LblUpdatesTitle { get; }
    }

    /// <summary>
    /// The free user's download: the scan's counts and bars, then the choice of version. Free
    /// lists the updates with their makers' pages; Premium opens the paid page and the log-in.
    /// </summary>
    public abstract class SharedNonpaidDownload : SharedScreen<INonpaidDownload>
    {
        /// <summary>
        /// The updates the user chose to download.
        /// </summary>
        public List<ScanItem> Items { get; set; }

        /// <summary>
        /// Where the maker offers the item's update.
        /// </summary>
        public static string MakerPage(ScanItem item)
        {
            // The id is escaped so that reserved characters stay inside the query value; for
            // example, "a b&c" becomes "a%20b%26c".
            return SharedUtils.PageUrl("vendor?id=" + Uri.EscapeDataString(item.Id));
        }

        protected void NonpaidDownload_Load(object sender, EventArgs e)
        {
            // Counted as the post-results screen counts.
            var results = ScanResults.Load();
            int upToDate = results.Count(ItemStatus.UpToDate);
            int functional = results.Count(ItemStatus.Functional), critical = results.Count(ItemStatus.Critical);
            // Percentages are taken over the items with one of these three statuses only, so the
            // scanned count can be larger than this total.
            int known = upToDate + functional + critical;
            _screen.LblScannedCount.Text = results.Scanned().ToString();
            _screen.LblUpToDateCount.Text = upToDate.ToString();
            _screen.LblFunctionalCount.Text = functional.ToString();
            _screen.LblCriticalCount.Text = critical.ToString();
            _screen.LblPercentGreen.Text = SharedPostResults.Percent(upToDate, known) + "%";
            _screen.LblPercentOrange.Text = SharedPostResults.Percent(functional, known) + "%";
            _screen.LblPercentRed.Text = SharedPostResults.Percent(critical, known) + "%";
            SharedPostResults.SetBar(_screen.PanelResultsBar, upToDate, functional, critical);
            // Items must be set before load. The title counts the updates the user chose, not
            // anything computed from the scan.
            _screen.LblUpdatesTitle.Text = string.Format(Resources.NumberUpdatesAvailable1, Items.Count);

            var list = _screen.LstResults;
            // The first column is left blank; each row puts an empty string there.
            list.Columns[1].Text = Resources.Name;
            list.Columns[2].Text = Resources.Vendor;
            // One-click activation makes a single click raise ItemActivate, and full-row select
            // lets a click anywhere in the row count.
            list.Activation = ItemActivation.OneClick;
            list.FullRowSelect = true;
            foreach (var item in Items)
            {
                var row = new ListViewItem(new[] { "", item.Name + " " + item.LatestVersion, item.Vendor });
                row.Tag = item;
                // The tooltip shows the maker page address, but tooltips are only switched on once
                // Free is clicked.
                row.ToolTipText = MakerPage(item);
                list.Items.Add(row);
            }
            ShowPanels(_screen.PanelSelectVersion);
        }

        /// <summary>
        /// Shows the given panels and hides the others of the screen.
        /// </summary>
        protected void ShowPanels(params Panel[] panels)
        {
            // Membership is tested by reference. Calling this with no panels hides all four;
            // controls outside these four are untouched.
            foreach (var p in new[] { _screen.PanelSelectVersion, _screen.PanelStats, _screen.PanelResults, _screen.PanelLogin })
                p.Visible = Array.IndexOf(panels, p) >= 0;
        }

        protected void btnFree_Click(object sender, EventArgs e)
        {
            _screen.LstResults.ShowItemToolTips = true;
            ShowPanels(_screen.PanelStats, _screen.PanelResults);
        }

        protected void btnPremium_Click(object sender, EventArgs e)
        {
            // The paid site opens before the log-in panel appears, and the e-mail box is
            // pre-filled from the settings.
            SharedProgram._program.OpenPaidSite();
            _screen.TxtEmail.Text = SharedSettings.Current.Email;
            ShowPanels(_screen.PanelStats, _screen.PanelLogin);
        }

        /// <summary>
        /// A click on an update opens its maker's page.
        /// </summary>
        protected void lstResults_ItemActivate(object sender, EventArgs e)
        {
            // Every selected row's maker page is opened, usually just the row that was clicked.
            foreach (ListViewItem row in _screen.LstResults.SelectedItems)
                SharedUtils.Open(MakerPage((ScanItem)row.Tag));
        }

        protected void lstResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected void lstResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected void btnDownloadResults_Click(object sender, EventArgs e)
        {
            var d = ControllerFactory.New<SharedDownloadResults>();
            d.Items = Items;
            // The dialog gets the same list instance, not a copy, and opens modally over this
            // screen's form.
            d.ShowDialog(Control.FindForm());
        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            // A member goes on from the results, where Download Selected now downloads.
            if (Membership.TryLogIn(_screen.TxtEmail.Text, _screen.TxtPassword.Text))
                SharedProgram._program.NavigateToResults();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            // Only the panels change; the screen itself stays.
            ShowPanels(_screen.PanelSelectVersion);
        }

        protected void btnHelp_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedHelp>().Show();
        }

        protected void lnkForgotKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControllerFactory.New<SharedForgotPassword>().ShowDialog(Control.FindForm());
        }

        protected void ChkShowHide_CheckedChanged(object sender, EventArgs e)
        {
            // The password box's masking follows the checkbox.
            Membership.ShowKey(_screen.TxtPassword, _screen.ChkShowHide.Checked);
        }
    }
}
