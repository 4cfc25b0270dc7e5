/*
 * Creates FrmVoteReminder for the base class and routes its load event and its two image-label
 * buttons to the base handlers.
 */
using RSShared;

namespace normeno
{
    class RSVoteReminder : SharedVoteReminder
    {
        public RSVoteReminder()
        {
            var form = new FrmVoteReminder();
            _form = form;
            form.Load += VoteReminder_Load;
            _form.BtnRateIt.Click += BtnRateIt_Click;
            _form.BtnClose.Click += BtnClose_Click;
        }
    }
}
