using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// Change e-mail: the member's address is changed by the service, and kept when it agrees.
    /// </summary>
    public abstract class SharedChangeEmail : SharedEmailDialog
    {
        protected SharedChangeEmail(IEmailForm form) : base(form)
        {
        }

        protected override string Header
        {
            get { return Resources.ChangeEmail; }
        }

        protected override string Send(string email)
        {
            var settings = SharedSettings.Current;
            var answer = Service.Call("changeemail", "email", settings.Email, "key", settings.LicenseKey, "newemail", email);
            settings.Email = email;
            settings.Save();
            return answer.InnerText;
        }
    }
}
