using System;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IFeedbackForm
    {
        TextBox TxtEmail { get; }
        TextBox TxtFeedback { get; }
        Control BtnSend { get; }
        Control BtnClose { get; }
    }

    /// <summary>
    /// The user's feedback on the program, sent to the service.
    /// </summary>
    public abstract class SharedFeedback : SharedDialog<IFeedbackForm>
    {
        protected void Feedback_Load(object sender, EventArgs e)
        {
            _form.TxtEmail.Text = SharedSettings.Current.Email;
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            if (SharedNote.Send(Resources.FeedbackSent, "feedback", "email", _form.TxtEmail.Text, "text", _form.TxtFeedback.Text))
                Close(DialogResult.OK);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
