using System.Linq;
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
            // Mono places a link's drawn and clickable text as if aligned top left: aligned so, it shows whole.
            foreach (var link in Form.Controls.OfType<System.Windows.Forms.LinkLabel>())
                link.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        }
    }
}
