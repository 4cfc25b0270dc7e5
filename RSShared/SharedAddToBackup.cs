/*
 * A dialog that puts the caller's Items into a pack. On load it fills the pack list from the
 * service; on confirm it sends the items to the chosen or newly named pack, records the backup
 * time, closes, and opens the pack-added notice with the items actually added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IAddToBackupForm
    {
        ComboBox CbPacks { get; }
        TextBox TxtNewPack { get; }
    }

    /// <summary>
    /// Adds Items to a pack the member chooses, or to a new pack the member names, then tells
    /// what was added where.
    /// </summary>
    public abstract class SharedAddToBackup : SharedDialog<IAddToBackupForm>
    {
        /// <summary>
        /// Set by the caller before the dialog is shown; these are the items sent to the pack.
        /// </summary>
        public List<ScanItem> Items { get; set; }

        protected void AddToBackup_Load(object sender, EventArgs e)
        {
            try
            {
                // A service error is shown and leaves the list empty; the first pack is
                // preselected when any exist.
                foreach (var pack in Pack.List())
                    _form.CbPacks.Items.Add(pack.Name);
                if (_form.CbPacks.Items.Count > 0)
                    _form.CbPacks.SelectedIndex = 0;
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Properties.Resources.AddToPack, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected void AddItemsToBackup_Click(object sender, EventArgs e)
        {
            // A name typed for a new pack wins over the pack chosen in the list.
            var name = _form.TxtNewPack.Text.Trim();
            if (name.Length == 0)
                name = (string)_form.CbPacks.SelectedItem ?? "";
            if (name.Length == 0)
            {
                SharedMessageUtils.Show(Properties.Resources.PackNameRequired, Properties.Resources.AddToPack, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<ScanItem> added;
            try
            {
                added = Pack.Add(name, Items);
                // The backup time is saved only after the service accepted the items.
                SharedSettings.Current.LastBackup = DateTime.Now;
                SharedSettings.Current.Save();
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Properties.Resources.AddToPack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dialog closes before the notice opens, and the notice lists only what the
            // service reports as newly added, which may be fewer than Items.
            Close(DialogResult.OK);
            var notice = ControllerFactory.New<SharedPackAdded>();
            notice.PackName = name;
            notice.Items = added;
            notice.ShowDialog();
        }

        protected void ManagePack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedUtils.OpenAccount();
        }
    }
}
