using System;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// The one log-in path of every dialog and screen. The member state is set only when the
    /// service accepts the e-mail and key.
    /// </summary>
    public static class Membership
    {
        /// <summary>
        /// Asks the service; true only on its acceptance. Shows nothing; a refusal throws
        /// ServiceException with the service's text.
        /// </summary>
        public static bool LogIn(string email, string key)
        {
            var answer = Service.Call("login", "email", email, "key", key);
            if (answer.Name != "accepted")
                return false;
            var settings = SharedSettings.Current;
            settings.Authenticated = true;
            settings.Email = email;
            settings.LicenseKey = key;
            settings.Save();
            CheckRegister();
            return true;
        }

        /// <summary>
        /// Clears the member state and e-mail and saves.
        /// </summary>
        public static void LogOut()
        {
            var settings = SharedSettings.Current;
            settings.Authenticated = false;
            settings.Email = "";
            settings.LicenseKey = "";
            settings.Save();
        }

        /// <summary>
        /// Shows the main window's navigation as the member state now says.
        /// </summary>
        public static void CheckRegister()
        {
            if (SharedProgram.LastForm != null)
                SharedProgram.LastForm.Header.CheckRegister();
        }

        /// <summary>
        /// Log in as the dialogs do it: an empty e-mail is asked for, a refusal is shown with its
        /// reason. True when the member state is now set.
        /// </summary>
        public static bool TryLogIn(string email, string key)
        {
            if (!CheckEmail(email))
                return false;
            try
            {
                return LogIn(email.Trim(), key);
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Resources.Membership, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// The key in plain text when show is checked, else hidden.
        /// </summary>
        public static void ShowKey(TextBox key, bool show)
        {
            key.PasswordChar = show ? '\0' : '*';
        }

        /// <summary>
        /// False, after asking for it, when the e-mail field is empty.
        /// </summary>
        public static bool CheckEmail(string email)
        {
            if (!string.IsNullOrEmpty(email) && email.Trim().Length > 0)
                return true;
            SharedMessageUtils.Show(Resources.PleaseEnterEmail, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }
    }

    /// <summary>
    /// The small dialog that asks for an e-mail address: forgot key, change e-mail, e-mail results.
    /// </summary>
    public interface IEmailForm
    {
        Label LblHeader { get; }
        TextBox TxtEmail { get; }
        Control BtnOk { get; }
        Control BtnCancel { get; }
    }

    /// <summary>
    /// Sends the e-mail address entered to the service and shows its answer.
    /// </summary>
    public abstract class SharedEmailDialog : SharedDialog<IEmailForm>
    {
        protected SharedEmailDialog(IEmailForm form)
        {
            _form = form;
            Form.Load += EmailForm_Load;
            _form.BtnOk.Click += btnOk_Click;
            _form.BtnCancel.Click += btnCancel_Click;
        }

        protected abstract string Header { get; }

        /// <summary>
        /// Sends the address; returns the service's answer text.
        /// </summary>
        protected abstract string Send(string email);

        protected void EmailForm_Load(object sender, EventArgs e)
        {
            _form.LblHeader.Text = Header;
            _form.TxtEmail.Text = SharedSettings.Current.Email;
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            if (!Membership.CheckEmail(_form.TxtEmail.Text))
                return;
            try
            {
                SharedMessageUtils.Show(Send(_form.TxtEmail.Text.Trim()), Header, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close(DialogResult.OK);
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Header, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
