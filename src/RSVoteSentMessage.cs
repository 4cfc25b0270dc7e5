using RSShared;

namespace normeno
{
    class RSVoteSentMessage : SharedVoteSentMessage
    {
        public RSVoteSentMessage()
        {
            _form = new FrmVoteSentMessage();
            _form.BtnOK.Click += btnOK_Click;
        }
    }
}
