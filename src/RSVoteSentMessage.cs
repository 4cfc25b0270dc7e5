using RSShared;

namespace normeno
{
    class RSVoteSentMessage : SharedVoteSentMessage
    {
        public RSVoteSentMessage()
        {
            _form = new FrmVoteSentMessage();
            // The white heading stands on the vote dialogs' background, as on the voting form.
            Form.BackgroundImage = Properties.Images.rs2009_friend_bg;
            _form.BtnOK.Click += btnOK_Click;
        }
    }
}
