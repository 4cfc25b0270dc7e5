/*
 * Reminds the user to rate a downloaded item and can lead on to the rating dialog. Item must be
 * set before the form loads, because Load formats its name into the text. Both buttons save the
 * "don't show" choice before closing, and Rate It then opens SharedVoting for the same item.
 */
using System;
using System.Windows.Forms;

namespace RSShared
{
    public interface IVoteReminderForm
    {
        Label LblText { get; }
        CheckBox ChkDontShow { get; }
        Control BtnRateIt { get; }
        Control BtnClose { get; }
    }

    /// <summary>
    /// Shown after a download unless turned off: reminds the member to rate the update, and leads
    /// to the voting dialog.
    /// </summary>
    public abstract class SharedVoteReminder : SharedDialog<IVoteReminderForm>
    {
        public ScanItem Item { get; set; }

        protected void VoteReminder_Load(object sender, EventArgs e)
        {
            _form.LblText.Text = string.Format(Properties.Resources.VoteReminderText, Item.Name);
        }

        protected void BtnRateIt_Click(object sender, EventArgs e)
        {
            SaveChoice();
            Close(DialogResult.OK);
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Item;
            v.ShowDialog();
        }

        protected void BtnClose_Click(object sender, EventArgs e)
        {
            SaveChoice();
            Close(DialogResult.Cancel);
        }

        /// <summary>
        /// The check box can only turn the reminder off; leaving it unchecked changes and saves
        /// nothing.
        /// </summary>
        private void SaveChoice()
        {
            if (!_form.ChkDontShow.Checked)
                return;
            SharedSettings.Current.ShowVoteReminder = false;
            SharedSettings.Current.Save();
        }
    }
}
