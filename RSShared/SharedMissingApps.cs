using System;
using System.Windows.Forms;

namespace RSShared
{
    public interface IMissingAppsForm
    {
        event EventHandler Load;
        ListView LstApps { get; }
        LinkLabel LnkMoreInfo { get; }
        Control BtnClose { get; }
    }

    /// <summary>
    /// The recommended catalog programs the last scan did not find, each with its page.
    /// </summary>
    public abstract class SharedMissingApps : SharedDialog<IMissingAppsForm>
    {
        protected void MissingApps_Load(object sender, EventArgs e)
        {
            foreach (var item in ScanResults.Load().Items)
                if (item.Status == ItemStatus.Missing)
                    _form.LstApps.Items.Add(new ListViewItem(new[] { item.Name, item.Vendor, item.LatestVersion }) { Tag = item });
        }

        /// <summary>
        /// Opens the page of the chosen program (the first one when none is chosen).
        /// </summary>
        protected void lnkMoreInfo_LinkClicked(object sender, EventArgs e)
        {
            var list = _form.LstApps;
            if (list.Items.Count == 0)
                return;
            var row = list.SelectedItems.Count > 0 ? list.SelectedItems[0] : list.Items[0];
            SharedUtils.OpenPage("program?id=" + ((ScanItem)row.Tag).Id);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }
    }
}
