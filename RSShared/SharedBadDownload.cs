/*
 * A dialog that shows the item's name and sends a bad-download report with its Id, the typed
 * comment and the member's e-mail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IBadDownloadForm
    {
        Control BtnStart { get; }
        Control BtnClose { get; }
        Label LblItemName { get; }
        TextBox TxtComments { get; }
    }

    /// <summary>
    /// Reports a download of the item that did not work.
    /// </summary>
    public abstract class SharedBadDownload : SharedDialog<IBadDownloadForm>
    {
        public ScanItem Item { get; set; }

        protected void BadDownload_Load(object sender, EventArgs e)
        {
            // Item must be set before the form loads.
            _form.LblItemName.Text = Item.Name;
        }

        protected void btnStart_Click(object sender, EventArgs e)
        {
            // The dialog closes only when SharedNote.Send returns true; otherwise it stays open
            // with the comment kept.
            if (SharedNote.Send(Resources.ReportSent, "baddownload", "id", Item.Id, "comment", _form.TxtComments.Text,
                "user", SharedSettings.Current.Email))
                Close(DialogResult.OK);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
