using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IVoteSentMessage
    {
        Control BtnOK { get; }
        CheckBox ChkDontShow { get; }
    }

    public abstract class SharedVoteSentMessage : SharedDialog<IVoteSentMessage>
    {
    }
}
