namespace RSShared
{
    /// <summary>
    /// Asked when a user who is not logged in quits: log in, or quit (the close button).
    /// It is the log-in dialog again, on the same form.
    /// </summary>
    public abstract class SharedLogin : SharedRegisterLogin
    {
        protected SharedLogin(IRegisterLoginForm form)
        {
            _form = form;
            Form.Load += FrmRegisterLogin_Load;
            _form.BtnClose.Click += btnClose_Click;
            _form.BtnHelp.Click += btnHelp_Click;
            _form.BtnRegister.Click += btnRegister_Click;
            _form.LnkForgotKey.LinkClicked += btnForgotKey_LinkClicked;
            _form.ChkShowHide.CheckedChanged += ChkShowHide_CheckedChanged;
            _form.BtnClose.Text = Properties.Resources.Exit;
        }

        protected override void ShowPaidPage()
        {
            SharedProgram._program.OpenPaidSite();
        }
    }
}
