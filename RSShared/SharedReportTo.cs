/*
 * Sends the user's e-mail and written report through SharedNote, and closes only when sending
 * succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IReportToForm
    {
        Control BtnSubmit { get; }
        Control BtnClose { get; }
        TextBox TxtEmail { get; }
        TextBox TxtReport { get; }
    }

    /// <summary>
    /// A report written to GalnoTra, sent to the service.
    /// </summary>
    public abstract class SharedReportTo : SharedDialog<IReportToForm>
    {
        /// <summary>
        /// Derived dialogs can override the action name and the notice to reuse this form for other
        /// kinds of message.
        /// </summary>
        protected virtual string Action { get { return "report"; } }
        protected virtual string SentNotice { get { return Resources.ReportSent; } }

        protected void ReportToGalnotra_Load(object sender, EventArgs e)
        {
            _form.TxtEmail.Text = SharedSettings.Current.Email;
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (SharedNote.Send(SentNotice, Action, "email", _form.TxtEmail.Text, "text", _form.TxtReport.Text))
                Close(DialogResult.OK);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
