using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// Forgot key: the service sends a reminder of the key to the e-mail address.
    /// </summary>
    public abstract class SharedForgotPassword : SharedEmailDialog
    {
        protected SharedForgotPassword(IEmailForm form) : base(form)
        {
        }

        protected override string Header
        {
            get { return Resources.ForgotKey; }
        }

        protected override string Send(string email)
        {
            return Service.Call("forgotkey", "email", email).InnerText;
        }
    }
}
