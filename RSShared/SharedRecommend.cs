/*
 * Sends a recommendation of one scanned item to a friend's e-mail address through SharedNote,
 * together with an optional message and the user's stored e-mail.
 */
using System;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IRecommendForm
    {
        Label LblItemName { get; }
        TextBox TxtFriendEmail { get; }
        TextBox TxtMessage { get; }
        Control BtnSend { get; }
        Control BtnClose { get; }
    }

    /// <summary>
    /// Recommends the item to a friend by e-mail, through the service.
    /// </summary>
    public abstract class SharedRecommend : SharedDialog<IRecommendForm>
    {
        public ScanItem Item { get; set; }

        protected void Recommend_Load(object sender, EventArgs e)
        {
            _form.LblItemName.Text = Item.Name;
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only address stops here with a notice; the trimmed address is
            // what gets sent.
            if (_form.TxtFriendEmail.Text.Trim().Length == 0)
            {
                SharedMessageUtils.Show(Resources.EnterFriendEmail, Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The arguments after the action are name-value pairs; on a false result the dialog
            // stays open with its text kept.
            if (SharedNote.Send(Resources.RecommendationSent, "recommend", "id", Item.Id, "email", _form.TxtFriendEmail.Text.Trim(),
                "message", _form.TxtMessage.Text, "from", SharedSettings.Current.Email))
                Close(DialogResult.OK);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
