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
        /// <summary>
        /// OK closes the notice; with "don't show" checked it is not shown after later votes.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (_form.ChkDontShow.Checked)
            {
                SharedSettings.Current.ShowVoteSentMessage = false;
                SharedSettings.Current.Save();
            }
            Close(DialogResult.OK);
        }
    }
}
