/*
 * Collects a rating of 1 to 10 and a review for Item and sends them with SharedNote.Send. It may
 * then show the share page and the vote-sent notice before closing with OK. The dialog stays open
 * when no rating is chosen or the send fails. Choosing a preset comment copies it into the review
 * box, and entering that box unchecks every preset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IVotingForm
    {
        System.Windows.Forms.Label LblItemName { get; }
        TextBox TxtComments { get; }
        Control BtnSubmit { get; }
        RadioButton RbRate1 { get; }
        RadioButton RbRate2 { get; }
        RadioButton RbRate3 { get; }
        RadioButton RbRate4 { get; }
        RadioButton RbRate5 { get; }
        RadioButton RbRate6 { get; }
        RadioButton RbRate7 { get; }
        RadioButton RbRate8 { get; }
        RadioButton RbRate9 { get; }
        RadioButton RbRate10 { get; }
        RadioButton RbComment1 { get; }
        RadioButton RbComment2 { get; }
        RadioButton RbComment3 { get; }
        RadioButton RbComment4 { get; }
        System.Windows.Forms.CheckBox ChkFacebook { get; }
    }

    /// <summary>
    /// Rating an item: a rating of 1 to 10 and a review sent to the service; then, if chosen, the
    /// share page, and the notice that the vote was sent unless the user turned it off.
    /// </summary>
    public abstract class SharedVoting : SharedDialog<IVotingForm>
    {
        public ScanItem Item { get; set; }

        /// <summary>
        /// Built anew on each read, in an order where array index i is rating i + 1.
        /// </summary>
        private RadioButton[] Ratings
        {
            get
            {
                return new[] { _form.RbRate1, _form.RbRate2, _form.RbRate3, _form.RbRate4, _form.RbRate5,
                    _form.RbRate6, _form.RbRate7, _form.RbRate8, _form.RbRate9, _form.RbRate10 };
            }
        }

        protected void FrmVoteForLocation_Load(object sender, EventArgs e)
        {
            _form.LblItemName.Text = Item.Name;
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // FindIndex gives -1 when no button is checked, so a rating of 0 means none was
            // chosen; with RbRate7 checked the index is 6 and the rating is 7.
            int rating = Array.FindIndex(Ratings, r => r.Checked) + 1;
            if (rating == 0)
            {
                SharedMessageUtils.Show(Resources.ChooseRating, Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The arguments after the first are name and value pairs; on false the method returns
            // and leaves the form open, so the user can try again.
            if (!SharedNote.Send(null, "vote", "id", Item.Id, "rating", rating.ToString(), "review", _form.TxtComments.Text,
                "user", SharedSettings.Current.Email))
                return;
            // The share page and the notice are both shown modally over this form before it
            // closes.
            if (_form.ChkFacebook.Checked)
            {
                var share = ControllerFactory.New<SharedFacebookBrowser>();
                share.Item = Item;
                share.ShowDialog(Form);
            }
            if (SharedSettings.Current.ShowVoteSentMessage)
                ControllerFactory.New<SharedVoteSentMessage>().ShowDialog(Form);
            Close(DialogResult.OK);
        }

        /// <summary>
        /// A preset comment that gets checked becomes the review.
        /// </summary>
        protected void RbComment_CheckedChanged(object sender, EventArgs e)
        {
            var rb = (RadioButton)sender;
            // CheckedChanged also fires for the button that loses its check, and this test keeps
            // that button from overwriting the text.
            if (rb.Checked)
                _form.TxtComments.Text = rb.Text;
        }

        /// <summary>
        /// Writing one's own review leaves the preset comments unchosen.
        /// </summary>
        protected void TxtComments_Enter(object sender, EventArgs e)
        {
            foreach (var rb in new[] { _form.RbComment1, _form.RbComment2, _form.RbComment3, _form.RbComment4 })
                rb.Checked = false;
        }
    }
}
